/*
 * Defines a protobuf-net message that summarises one mail. It has four required members (id, type,
 * title and status) and six optional ones (sender id and name, short text, send time, a reward
 * flag and a nested RewardProto). MailListProto carries lists of it.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using pb = global::ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MailBriefProto")]
public class MailBriefProto : pb::IExtensible
{
  /// <summary>
  /// mailId is a 64-bit required value, so it is written even when 0.
  /// </summary>
  private long _mailId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long mailId
  {
    get { return _mailId; }
    set { _mailId = value; }
  }
  private int _type;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  private int _fromId = default(int);
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fromId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int fromId
  {
    get { return _fromId; }
    set { _fromId = value; }
  }
  /// <summary>
  /// title has no initializer, so it starts as null on a new instance, unlike senderName and
  /// shortDesc, which start as "".
  /// </summary>
  private string _title;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  private int _status;
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int status
  {
    get { return _status; }
    set { _status = value; }
  }
  private string _senderName = "";
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string senderName
  {
    get { return _senderName; }
    set { _senderName = value; }
  }
  private string _shortDesc = "";
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"shortDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string shortDesc
  {
    get { return _shortDesc; }
    set { _shortDesc = value; }
  }
  private long _sendTime = default(long);
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long sendTime
  {
    get { return _sendTime; }
    set { _sendTime = value; }
  }
  /// <summary>
  /// hasReward and reward are independent members and nothing in this class ties them together. A
  /// message can carry the flag without a reward, or a reward without the flag.
  /// </summary>
  private bool _hasReward = default(bool);
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"hasReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(bool))]
  public bool hasReward
  {
    get { return _hasReward; }
    set { _hasReward = value; }
  }
  /// <summary>
  /// reward defaults to null and is omitted when null. When set, the whole RewardProto is written
  /// as a nested length-prefixed message under tag 10. On read, an instance is created for it if
  /// none is present.
  /// </summary>
  private RewardProto _reward = null;
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public RewardProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
  private pb::IExtension extensionObject;
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
