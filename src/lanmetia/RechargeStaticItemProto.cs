/*
 * Ties a required integer threshold, requireRechargeNum, to a repeated list of reward entries in
 * one protobuf message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeStaticItemProto")]
	public class RechargeStaticItemProto : global::ProtoBuf.IExtensible
	{
    private int _requireRechargeNum;
    /// <summary>
    /// The reward list starts empty, is never null and has no setter; protobuf-net adds each
    /// decoded reward entry to it in wire order, and an empty list puts no bytes on the wire, so a
    /// receiver sees zero rewards.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RewardItemProto> _rewardItems = new global::System.Collections.Generic.List<RewardItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"requireRechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int requireRechargeNum
  {
    get { return _requireRechargeNum; }
    set { _requireRechargeNum = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RewardItemProto> rewardItems
  {
    get { return _rewardItems; }
  }
}

}
