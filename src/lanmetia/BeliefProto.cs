/*
 * Defines a protobuf-net message that keeps a list of BeliefBlockProto entries at tag 1, a list of
 * IntIntProto pairs at tag 6 and ten required integers at the other tags up to 12. Both lists are
 * readonly and filled in place during deserialization, so they start empty and are never null.
 * Nothing in this class ties currentBlockIndex or waitingForBuildIndex to the length of blocks, so
 * any such bound rests with the code that reads them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefProto")]
	public class BeliefProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Repeated field without packing. Each block is written as its own length-delimited entry
    /// under tag 1 in list order, and it is read back in the same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeliefBlockProto> _blocks = new global::System.Collections.Generic.List<BeliefBlockProto>();
    private int _currentBlockIndex;
    private int _diceNum;
    private int _beliefPoint;
    private int _beliefThisRound;
    /// <summary>
    /// Repeated IntIntProto pairs at tag 6. Because the list has no setter, merging a second
    /// message into the same object appends to it rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _eventIds = new global::System.Collections.Generic.List<IntIntProto>();
    private int _beliefAddPct;
    private int _battleAddPct;
    private int _buyDiceNumToday;
    private int _buyMobileDiceNumToday;
    private int _waitingForBuildIndex;
    private int _beliefDecrease;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Returns the store for tags this contract doesn't declare, creating it on first need when
    /// createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"blocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BeliefBlockProto> blocks
  {
    get { return _blocks; }
  }
  /// <summary>
  /// Required varint, written even when zero. A negative value would take ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentBlockIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentBlockIndex
  {
    get { return _currentBlockIndex; }
    set { _currentBlockIndex = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diceNum
  {
    get { return _diceNum; }
    set { _diceNum = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"beliefPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefPoint
  {
    get { return _beliefPoint; }
    set { _beliefPoint = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefThisRound
  {
    get { return _beliefThisRound; }
    set { _beliefThisRound = value; }
  }
  [global::ProtoBuf.ProtoMember(6, Name=@"eventIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<IntIntProto> eventIds
  {
    get { return _eventIds; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"beliefAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefAddPct
  {
    get { return _beliefAddPct; }
    set { _beliefAddPct = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"battleAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleAddPct
  {
    get { return _battleAddPct; }
    set { _battleAddPct = value; }
  }
  /// <summary>
  /// Both purchase counters are required varints at tags 9 and 10 and are sent even when zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"buyDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyDiceNumToday
  {
    get { return _buyDiceNumToday; }
    set { _buyDiceNumToday = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"buyMobileDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyMobileDiceNumToday
  {
    get { return _buyMobileDiceNumToday; }
    set { _buyMobileDiceNumToday = value; }
  }
  /// <summary>
  /// Tag 11 is an independent integer. Nothing in this class keeps it in step with
  /// currentBlockIndex or with the blocks list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"waitingForBuildIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int waitingForBuildIndex
  {
    get { return _waitingForBuildIndex; }
    set { _waitingForBuildIndex = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefDecrease
  {
    get { return _beliefDecrease; }
    set { _beliefDecrease = value; }
  }
}

}
