/*
 * Wraps a single required string as field 1 so that a bare string can travel as a message; "ab"
 * encodes as 0A 02 61 62.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StringValueProto")]
	public class StringValueProto : global::ProtoBuf.IExtensible
	{
    private string _value;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string value
  {
    get { return _value; }
    // Inside this setter, value is the implicit parameter, not the property of the same name, so
    // the assignment stores the incoming string.
    set { _value = value; }
  }
}

}
