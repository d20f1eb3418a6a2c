/*
 * Wraps a single required int as field 1, written even when it is zero, with an extension object
 * keeping any fields this class does not know.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IntValueProto")]
	public class IntValueProto : global::ProtoBuf.IExtensible
	{
    private int _value;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int value
  {
    get { return _value; }
    set { _value = value; }
  }
}

}
