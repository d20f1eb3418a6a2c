/*
 * A protobuf-net message with integers at tags 1 and 3 around a double at tag 2. All three are
 * required, so every field is written even at zero. Tags not declared here are held in the
 * extension object and written back out on re-encode.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamandComposeProto")]
	public class DiamandComposeProto : global::ProtoBuf.IExtensible
	{
    private int _itemId;
    /// <summary>
    /// Holds a double, while energy in DiamandComposeResultProto is an int. Copying between them
    /// needs an explicit cast that drops the fraction, so 12.7 becomes 12.
    /// </summary>
    private double _energy;
    private int _newItemId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemId
  {
    get { return _itemId; }
    set { _itemId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int newItemId
  {
    get { return _newItemId; }
    set { _newItemId = value; }
  }
}

}
