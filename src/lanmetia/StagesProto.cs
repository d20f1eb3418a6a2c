/*
 * Bundles stage state as a protobuf-net message. It holds the current stage id, IntValuesProto
 * values for opened stages, rewards gotten and daily PvP rewards gotten, a list of IntIntProto
 * pairs named for explore counts per stage, and two PvP counters. The integers are always written.
 * Each IntValuesProto is written only when it is not null, and the pair list writes one field-4
 * entry per element.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StagesProto")]
	public class StagesProto : global::ProtoBuf.IExtensible
	{
    private int _currentStageId;
    /// <summary>
    /// The three IntValuesProto fields start null and stay null after reading a message that lacks
    /// fields 2, 3 or 7. An assigned but empty IntValuesProto is still written, so it reads back as
    /// non-null.
    /// </summary>
    private IntValuesProto _openedStageList = null;
    private IntValuesProto _rewardGottenList = null;
    /// <summary>
    /// Getter-only and created once, so each decoded IntIntProto is added to this list. Reading
    /// into a filled instance adds to the existing pairs rather than replacing them, so the same
    /// stage can appear more than once.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _stageIdExploreNum = new global::System.Collections.Generic.List<IntIntProto>();
    private int _pvpContNum;
    private int _pvpDailyContNum;
    private IntValuesProto _pvpDailyRewardGotten = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentStageId
  {
    get { return _currentStageId; }
    set { _currentStageId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openedStageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public IntValuesProto openedStageList
  {
    get { return _openedStageList; }
    set { _openedStageList = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardGottenList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public IntValuesProto rewardGottenList
  {
    get { return _rewardGottenList; }
    set { _rewardGottenList = value; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"stageIdExploreNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<IntIntProto> stageIdExploreNum
  {
    get { return _stageIdExploreNum; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pvpContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int pvpContNum
  {
    get { return _pvpContNum; }
    set { _pvpContNum = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pvpDailyContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int pvpDailyContNum
  {
    get { return _pvpDailyContNum; }
    set { _pvpDailyContNum = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pvpDailyRewardGotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public IntValuesProto pvpDailyRewardGotten
  {
    get { return _pvpDailyRewardGotten; }
    set { _pvpDailyRewardGotten = value; }
  }
}

}
