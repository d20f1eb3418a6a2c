/*
 * A protobuf-net reply that mixes six required integers with two repeated sub-message lists,
 * blockItem at tag 3 and nextItems at tag 8. The lists are created once by the field initializers
 * and exposed without setters. protobuf-net therefore fills them by adding each decoded element to
 * the existing instance. An empty list produces no bytes, while every required integer is written
 * even when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawActivityEquipResponseProto")]
	public class DrawActivityEquipResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _diamond;
    /// <summary>
    /// Readonly and pre-allocated, so the getter cannot return null. Callers clear or add to it
    /// rather than replace it, and decoding into an object that already holds entries appends to
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BlockItemProto> _blockItem = new global::System.Collections.Generic.List<BlockItemProto>();
    private int _freeDrawTimes;
    private int _roundDrawTimes;
    private int _score;
    private int _rank;
    private readonly global::System.Collections.Generic.List<ItemProto> _nextItems = new global::System.Collections.Generic.List<ItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }
  /// <summary>
  /// Has no IsRequired flag: this repeated member is written as one length-prefixed BlockItemProto
  /// per element, in list order.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"blockItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BlockItemProto> blockItem
  {
    get { return _blockItem; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"freeDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int freeDrawTimes
  {
    get { return _freeDrawTimes; }
    set { _freeDrawTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"roundDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int roundDrawTimes
  {
    get { return _roundDrawTimes; }
    set { _roundDrawTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int score
  {
    get { return _score; }
    set { _score = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// Like blockItem, only a getter is exposed; protobuf-net adds decoded ItemProto entries to the
  /// list it already holds.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, Name=@"nextItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> nextItems
  {
    get { return _nextItems; }
  }
}

}
