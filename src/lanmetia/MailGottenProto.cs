/*
 * Pairs a mail id and an int grouping value with an optional RewardProto, which is the only member
 * that can be null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailGottenProto")]
	public class MailGottenProto : global::ProtoBuf.IExtensible
	{
    private int _typeGroup;
    private long _mailId;
    private RewardProto _reward;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int typeGroup
  {
    get { return _typeGroup; }
    set { _typeGroup = value; }
  }
  /// <summary>
  /// mailId is a 64-bit varint, so reading it into an int elsewhere would truncate ids above
  /// Int32.MaxValue.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long mailId
  {
    get { return _mailId; }
    set { _mailId = value; }
  }
  /// <summary>
  /// The reward is written as a nested message only when it is set, so a reader must expect null
  /// when none was attached.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
}

}
