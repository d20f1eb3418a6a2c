/*
 * Protobuf-net message with two required bools and an optional string. The bools are always
 * written, and updateUrl is skipped when it equals its empty-string default.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterGameCharExtraProto")]
	public class EnterGameCharExtraProto : global::ProtoBuf.IExtensible
	{
    private bool _fbShared;
    /// <summary>
    /// Starts as "" to match DefaultValue. An untouched instance therefore writes no field 2, and a
    /// message without field 2 reads back as "" rather than null.
    /// </summary>
    private string _updateUrl = "";
    private bool _isAudit;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// IsRequired makes protobuf-net write this field even when it is false, so the receiver always
  /// gets field 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fbShared", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool fbShared
  {
    get { return _fbShared; }
    set { _fbShared = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"updateUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string updateUrl
  {
    get { return _updateUrl; }
    set { _updateUrl = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isAudit", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isAudit
  {
    get { return _isAudit; }
    set { _isAudit = value; }
  }
}

}
