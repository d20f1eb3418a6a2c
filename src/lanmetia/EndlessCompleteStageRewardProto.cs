/*
 * A protobuf-net message holding two optional RewardProto sub-messages at tags 1 and 2 and no
 * required members. An instance with both rewards left null serializes to no declared field data
 * at all; only preserved unknown tags, if any, are written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndlessCompleteStageRewardProto")]
	public class EndlessCompleteStageRewardProto : global::ProtoBuf.IExtensible
	{
    private RewardProto _normalCompleteReward;
    /// <summary>
    /// Both rewards start null, so a reader checks each for null before use, because either tag may
    /// be absent from the stream.
    /// </summary>
    private RewardProto _firstCompleteDifficultyReward;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"normalCompleteReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto normalCompleteReward
  {
    get { return _normalCompleteReward; }
    set { _normalCompleteReward = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"firstCompleteDifficultyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto firstCompleteDifficultyReward
  {
    get { return _firstCompleteDifficultyReward; }
    set { _firstCompleteDifficultyReward = value; }
  }
}

}
