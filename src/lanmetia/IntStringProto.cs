/*
 * Couples a required int with an optional string, and the string starts as empty rather than null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IntStringProto")]
	public class IntStringProto : global::ProtoBuf.IExtensible
	{
    private int _intValue;
    private string _stringValue = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"intValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int intValue
  {
    get { return _intValue; }
    set { _intValue = value; }
  }
  /// <summary>
  /// Because the declared default is the empty string, an empty value is not written, and the field
  /// initializer gives a reader an empty string when the field is absent. Absent and empty
  /// therefore look the same, though null can still be assigned.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stringValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string stringValue
  {
    get { return _stringValue; }
    set { _stringValue = value; }
  }
}

}
