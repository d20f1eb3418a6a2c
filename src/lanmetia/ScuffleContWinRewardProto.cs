/*
 * Pairs a required contWinNum with an optional RewardProto. The reward is written under tag 2 only
 * when it is non-null, so a message may carry the count alone.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScuffleContWinRewardProto")]
	public class ScuffleContWinRewardProto : global::ProtoBuf.IExtensible
	{
    private int _contWinNum;
    /// <summary>
    /// The explicit null initializer matches DefaultValue(null) on the property. Both a fresh
    /// instance and one read from a payload without tag 2 therefore report no reward.
    /// </summary>
    private RewardProto _contWinReward = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contWinNum
  {
    get { return _contWinNum; }
    set { _contWinNum = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contWinReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto contWinReward
  {
    get { return _contWinReward; }
    set { _contWinReward = value; }
  }
}

}
