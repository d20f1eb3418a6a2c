/*
 * Carries an outgoing mail: a required target id and an optional title and content, both of which
 * default to empty strings.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailSendProto")]
	public class MailSendProto : global::ProtoBuf.IExtensible
	{
    private int _targetId;
    /// <summary>
    /// An empty title or content equals the declared default and is left out of the message, so the
    /// receiver cannot tell empty from unset; both arrive as empty strings.
    /// </summary>
    private string _title = "";
    private string _content = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// targetId is required, so it is written even when it is zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int targetId
  {
    get { return _targetId; }
    set { _targetId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string content
  {
    get { return _content; }
    set { _content = value; }
  }
}

}
