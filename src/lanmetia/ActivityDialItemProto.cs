/*
 * A protobuf-net message for one dial activity entry: a required id, optional start and end time
 * strings, required current and maximum counts, three repeated ItemProto reward lists and a
 * required recharge amount. Each list is get-only and filled by appending during decode. Unknown
 * tags are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDialItemProto")]
	public class ActivityDialItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    /// <summary>
    /// Time strings default to "" and are omitted from output when empty.
    /// </summary>
    private string _startTime = "";
    private string _endTime = "";
    /// <summary>
    /// currentNum and maxNum are separate required ints; nothing here keeps one below the other.
    /// </summary>
    private int _currentNum;
    private int _maxNum;
    /// <summary>
    /// The three reward lists have distinct tags 6, 7 and 8, so items never mix between them on the
    /// wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _rewardList = new global::System.Collections.Generic.List<ItemProto>();
    private readonly global::System.Collections.Generic.List<ItemProto> _luckyRewardList = new global::System.Collections.Generic.List<ItemProto>();
    private readonly global::System.Collections.Generic.List<ItemProto> _drawRewardList = new global::System.Collections.Generic.List<ItemProto>();
    /// <summary>
    /// Required, so 0 is still written.
    /// </summary>
    private int _rechargeNum;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Holds unknown tags lazily so they are written back on reserialization.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string startTime
  {
    get { return _startTime; }
    set { _startTime = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentNum
  {
    get { return _currentNum; }
    set { _currentNum = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxNum
  {
    get { return _maxNum; }
    set { _maxNum = value; }
  }
  [global::ProtoBuf.ProtoMember(6, Name=@"rewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> rewardList
  {
    get { return _rewardList; }
  }
  [global::ProtoBuf.ProtoMember(7, Name=@"luckyRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> luckyRewardList
  {
    get { return _luckyRewardList; }
  }
  [global::ProtoBuf.ProtoMember(8, Name=@"drawRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> drawRewardList
  {
    get { return _drawRewardList; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"rechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rechargeNum
  {
    get { return _rechargeNum; }
    set { _rechargeNum = value; }
  }
}

}
