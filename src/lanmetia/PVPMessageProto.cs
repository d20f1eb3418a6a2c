/*
 * Defines a protobuf-net message contract pairing a required int type with an optional byte array
 * payload that the serializer carries as opaque length-prefixed bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPMessageProto")]
	public class PVPMessageProto : global::ProtoBuf.IExtensible
	{
    private int _type;
    /// <summary>
    /// Stays null unless set or read; with DefaultValue(null), a null array is skipped on write, so
    /// readers must handle data being null.
    /// </summary>
    private byte[] _data;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public byte[] data
  {
    get { return _data; }
    set { _data = value; }
  }
}

}
