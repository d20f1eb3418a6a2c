/*
 * Defines a protobuf-net message with two required varint integers, index at tag 1 and
 * specialSturctureType at tag 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	/// <summary>
	/// The contract name given here is the message name used on the wire, independent of the CLR
	/// type name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefUpgradeSturctureRequestProto")]
	public class BeliefUpgradeSturctureRequestProto : global::ProtoBuf.IExtensible
	{
    private int _index;
    private int _specialSturctureType;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index
  {
    get { return _index; }
    set { _index = value; }
  }
  /// <summary>
  /// Required, so it is always serialized. Its wire name comes from the Name argument, which
  /// matches the property spelling exactly.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"specialSturctureType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int specialSturctureType
  {
    get { return _specialSturctureType; }
    set { _specialSturctureType = value; }
  }
}

}
