/*
 * Wraps a single required long as field 1, the 64-bit counterpart of IntValueProto.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LongValueProto")]
	public class LongValueProto : global::ProtoBuf.IExtensible
	{
    private long _value;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// As a plain varint, a negative value such as -1 takes ten bytes, and zero is still written
  /// because the field is required.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long value
  {
    get { return _value; }
    set { _value = value; }
  }
}

}
