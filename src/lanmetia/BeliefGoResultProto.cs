/*
 * Defines a protobuf-net message of fifteen required scalar fields, one optional nested message of
 * its own type and one repeated IntIntProto list, at tags 1 through 17. Every scalar is required,
 * so each one is written on every serialization, zero and false included. moveByEvent lets one
 * result carry another inside it, and that inner result can carry another in turn, so a reader
 * follows the chain until it meets null. Unknown tags go into the extension object and are written
 * back out when the message is serialized again.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefGoResultProto")]
	public class BeliefGoResultProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _currentIndex;
    private int _beliefPoint;
    private int _beliefThisRound;
    private int _eventId;
    private int _eventGainValue;
    private int _bossId;
    private int _difficulty;
    private int _battleAddPct;
    /// <summary>
    /// The only 64-bit field in this message. Varint encoding means large or negative values take
    /// up to ten bytes.
    /// </summary>
    private long _seed;
    private int _step;
    private bool _isWaitingForBuild;
    /// <summary>
    /// Holds another result of the same type. It is null unless set, and while null nothing is
    /// written at tag 13.
    /// </summary>
    private BeliefGoResultProto _moveByEvent = null;
    private int _diceNum;
    /// <summary>
    /// Readonly and setter-less, so a reader fills this list in place. It starts empty and is never
    /// null, and callers add to it rather than replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _bufferList = new global::System.Collections.Generic.List<IntIntProto>();
    private int _beliefAddPct;
    private int _beliefDecrease;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Returns the store for tags this contract doesn't declare. With createIfMissing false it can
    /// return null when no unknown field was read.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentIndex
  {
    get { return _currentIndex; }
    set { _currentIndex = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beliefPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefPoint
  {
    get { return _beliefPoint; }
    set { _beliefPoint = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefThisRound
  {
    get { return _beliefThisRound; }
    set { _beliefThisRound = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int eventId
  {
    get { return _eventId; }
    set { _eventId = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"eventGainValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int eventGainValue
  {
    get { return _eventGainValue; }
    set { _eventGainValue = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossId
  {
    get { return _bossId; }
    set { _bossId = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int difficulty
  {
    get { return _difficulty; }
    set { _difficulty = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"battleAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleAddPct
  {
    get { return _battleAddPct; }
    set { _battleAddPct = value; }
  }
  /// <summary>
  /// Tag 10 carries a long, so a peer must decode it as 64-bit. Reading it as a 32-bit int would
  /// lose the high bits of large values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long seed
  {
    get { return _seed; }
    set { _seed = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int step
  {
    get { return _step; }
    set { _step = value; }
  }
  /// <summary>
  /// Bool in Default format is encoded as a varint of 0 or 1. Because it is required, it is written
  /// even when false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"isWaitingForBuild", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isWaitingForBuild
  {
    get { return _isWaitingForBuild; }
    set { _isWaitingForBuild = value; }
  }
  /// <summary>
  /// Optional with a null default, so an unset value adds no bytes at tag 13. A reader that
  /// receives tag 13 builds a new nested result for it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"moveByEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BeliefGoResultProto moveByEvent
  {
    get { return _moveByEvent; }
    set { _moveByEvent = value; }
  }
  /// <summary>
  /// Tag numbers, not declaration order, identify members on the wire. Renumbering any member
  /// breaks compatibility with peers that use the old tags.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diceNum
  {
    get { return _diceNum; }
    set { _diceNum = value; }
  }
  /// <summary>
  /// No IsRequired flag applies here. An empty list writes nothing, so a reader cannot tell an
  /// empty list from a missing one.
  /// </summary>
  [global::ProtoBuf.ProtoMember(15, Name=@"bufferList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<IntIntProto> bufferList
  {
    get { return _bufferList; }
  }
  [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"beliefAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefAddPct
  {
    get { return _beliefAddPct; }
    set { _beliefAddPct = value; }
  }
  /// <summary>
  /// Required like every scalar here, so it is written even when zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefDecrease
  {
    get { return _beliefDecrease; }
    set { _beliefDecrease = value; }
  }
}

}
