/*
 * Holds one mail entry: a required id, type, sender id, status and send time, plus an optional
 * title, body text, sender name and reward. Required numeric members are written on every
 * serialization even when zero, while optional strings left empty and a null reward are omitted.
 * Fields this class does not know are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailProto")]
	public class MailProto : global::ProtoBuf.IExtensible
	{
    private long _mailId;
    private int _type;
    private int _FromId;
    /// <summary>
    /// The three string fields start as empty and declare empty as their default, so an unset or
    /// empty string is not sent and a reader sees empty rather than null.
    /// </summary>
    private string _title = "";
    private string _description = "";
    private RewardProto _reward;
    private int _status;
    private long _sendTime;
    private string _senderName = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long mailId
  {
    get { return _mailId; }
    set { _mailId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// The schema name keeps the capital F to match the property; protobuf-net uses this name only
  /// when producing a schema, while the wire carries field number 3.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"FromId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int FromId
  {
    get { return _FromId; }
    set { _FromId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string description
  {
    get { return _description; }
    set { _description = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int status
  {
    get { return _status; }
    set { _status = value; }
  }
  /// <summary>
  /// sendTime is a 64-bit varint with no unit fixed here, and reading it into an int would truncate
  /// large values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long sendTime
  {
    get { return _sendTime; }
    set { _sendTime = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string senderName
  {
    get { return _senderName; }
    set { _senderName = value; }
  }
}

}
