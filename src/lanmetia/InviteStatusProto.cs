/*
 * Carries one InviteStatusProto entry for protobuf-net, as held in InvitationProto.status.
 * seriesId, currentLevel and status are required ints, followed by optional requirement counts, an
 * optional nested RewardItemProto and meetNum. The class holds values only; nothing here compares
 * meetNum with requireNum or sets status from them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InviteStatusProto")]
	public class InviteStatusProto : global::ProtoBuf.IExtensible
	{
    private int _seriesId;
    private int _currentLevel;
    private int _status;
    private int _requireLv;
    private int _requireRecharge;
    private int _requireNum;
    /// <summary>
    /// May stay null. protobuf-net skips tag 7 when it is null and, on a read, creates the
    /// RewardItemProto only if that tag is present.
    /// </summary>
    private RewardItemProto _reward;
    private int _meetNum;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seriesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int seriesId
  {
    get { return _seriesId; }
    set { _seriesId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentLevel
  {
    get { return _currentLevel; }
    set { _currentLevel = value; }
  }
  /// <summary>
  /// A required int named status, separate from the status list on InvitationProto that holds these
  /// entries.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int status
  {
    get { return _status; }
    set { _status = value; }
  }
  /// <summary>
  /// Optional with a default of 0, like tags 5, 6 and 8: a 0 is never written and reads back as 0
  /// when absent, so 0 is the only value that costs no bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"requireLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int requireLv
  {
    get { return _requireLv; }
    set { _requireLv = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requireRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int requireRecharge
  {
    get { return _requireRecharge; }
    set { _requireRecharge = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"requireNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int requireNum
  {
    get { return _requireNum; }
    set { _requireNum = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardItemProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"meetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int meetNum
  {
    get { return _meetNum; }
    set { _meetNum = value; }
  }
}

}
