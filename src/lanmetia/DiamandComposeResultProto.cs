/*
 * A protobuf-net reply with two required integers, result at tag 1 and energy at tag 2, both
 * written even when zero; unknown tags are preserved through the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamandComposeResultProto")]
	public class DiamandComposeResultProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _energy;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// protobuf-net reads and writes preserved unknown fields through this method. Called with
    /// false when nothing was stored, it returns null without creating a holder.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
}

}
