/*
 * Defines protobuf-net message contracts for two groups of data, card stalls and bosses, which are
 * serialized to and from protobuf wire format by field number. The stall group builds a search
 * flow: SearchCardRequestProto asks for a page, SearchCardResultProto returns SearchCardStallProto
 * entries, and each entry nests two StallItemProto values. StallAddProto and
 * AcceptOrderRequestProto carry ids that line up with those entries. The boss group nests
 * BossBriefProto or BossProto inside list wrappers, with DamageProto rows inside BossProto,
 * BossProto optionally inside BossNoteProto, and BossAttackRequestProto pointing at a boss by
 * instance id. Every class is a partial, parameterless-constructible IExtensible with plain
 * getter/setter properties, so the classes hold data and have no behaviour of their own.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using lanmetia;
namespace lanmetia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StallItemProto")]
  public partial class StallItemProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor is what protobuf-net uses to create an instance before filling
    /// it from the stream, so members keep their field initializers until a field is read.
    /// </summary>
    public StallItemProto() {}
    /// <summary>
    /// Required, so protobuf-net always writes it, even when it is zero; the other members of this
    /// message are optional and are omitted on the wire when they equal their default.
    /// </summary>
    private int _type;
    /// <summary>
    /// The wire key combines tag and wire type: tag 1 with varint type 0 gives (1 &lt;&lt; 3) | 0 =
    /// 8, so type = 1 is encoded as the two bytes 0x08 0x01. Only the number 1 matters on the wire;
    /// Name only labels the member, so renumbering breaks compatibility with the peer while
    /// renaming does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// With IsRequired false and DefaultValue 0, a value of 0 is not written, and a missing field
    /// reads back as 0, so the receiver cannot tell an explicit 0 from an absent id.
    /// </summary>
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _num = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// A 64-bit varint under TwosComplement: tag 4 gives key (4 &lt;&lt; 3) = 0x20, and any
    /// negative value, e.g. -1, costs ten bytes because the sign extension fills the whole varint.
    /// </summary>
    private long _gloablId = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gloablId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long gloablId
    {
      get { return _gloablId; }
      set { _gloablId = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// The only double in this message; like the other optional members it is skipped on the wire
    /// when it equals its default of 0.
    /// </summary>
    private double _experience = default(double);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
    public double experience
    {
      get { return _experience; }
      set { _experience = value; }
    }
    private int _awakeTime = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int awakeTime
    {
      get { return _awakeTime; }
      set { _awakeTime = value; }
    }
    /// <summary>
    /// Tags 8 through 12 form a group of int counters that share the same optional, default-zero
    /// rule, so any of them left at 0 adds nothing to the encoded size.
    /// </summary>
    private int _HPTrain = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"HPTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int HPTrain
    {
      get { return _HPTrain; }
      set { _HPTrain = value; }
    }
    private int _ATKTrain = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ATKTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int ATKTrain
    {
      get { return _ATKTrain; }
      set { _ATKTrain = value; }
    }
    private int _DEFTrain = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DEFTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int DEFTrain
    {
      get { return _DEFTrain; }
      set { _DEFTrain = value; }
    }
    private int _MIGTrain = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MIGTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int MIGTrain
    {
      get { return _MIGTrain; }
      set { _MIGTrain = value; }
    }
    /// <summary>
    /// Tag 12 still fits in a one-byte key: (12 &lt;&lt; 3) = 96. Tags 1 to 15 take one key byte,
    /// so a new member numbered 16 or higher would take two.
    /// </summary>
    private int _AGITrain = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"AGITrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int AGITrain
    {
      get { return _AGITrain; }
      set { _AGITrain = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so unknown data from a newer peer can
    /// survive a read and re-write; it stays null until protobuf-net asks for it with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the method is reached only through an IExtensible
    /// reference; Extensible.GetExtensionObject creates the storage lazily through the ref field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StallAddProto")]
  public partial class StallAddProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Describes a stall entry as flat ints: the stall slot, an optional card instance, and what is
    /// asked in return, split into requireType, requireId and requireNum rather than nested as a
    /// StallItemProto.
    /// </summary>
    public StallAddProto() {}
    /// <summary>
    /// Required, so a stall id of 0 is still written explicitly.
    /// </summary>
    private int _stallId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stallId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stallId
    {
      get { return _stallId; }
      set { _stallId = value; }
    }
    /// <summary>
    /// Optional and default 0: a stall whose cardInstId is 0 sends no tag 2 at all.
    /// </summary>
    private int _cardInstId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int cardInstId
    {
      get { return _cardInstId; }
      set { _cardInstId = value; }
    }
    /// <summary>
    /// Required, unlike the two require fields after it, so a requireType of 0 is always on the
    /// wire while requireId and requireNum of 0 are dropped.
    /// </summary>
    private int _requireType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"requireType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int requireType
    {
      get { return _requireType; }
      set { _requireType = value; }
    }
    /// <summary>
    /// Together with requireType and requireNum, these three fields carry the same kind of type, id
    /// and count values that StallItemProto holds as type, id and num.
    /// </summary>
    private int _requireId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"requireId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int requireId
    {
      get { return _requireId; }
      set { _requireId = value; }
    }
    private int _requireNum = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requireNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int requireNum
    {
      get { return _requireNum; }
      set { _requireNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchCardRequestProto")]
  public partial class SearchCardRequestProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Every member of this request is required, so all four ints are written even when they are 0.
    /// A request for card 5, page 2, 10 per page encodes as 08 xx 10 05 18 02 20 0A, where xx is
    /// the varint of requestType.
    /// </summary>
    public SearchCardRequestProto() {}
    private int _requestType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"requestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int requestType
    {
      get { return _requestType; }
      set { _requestType = value; }
    }
    private int _cardId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cardId
    {
      get { return _cardId; }
      set { _cardId = value; }
    }
    /// <summary>
    /// pageNum and numEachPage are plain ints with no bounds here. A zero or negative page size is
    /// encoded like any other value, and a negative one takes ten bytes.
    /// </summary>
    private int _pageNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNum
    {
      get { return _pageNum; }
      set { _pageNum = value; }
    }
    private int _numEachPage;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"numEachPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int numEachPage
    {
      get { return _numEachPage; }
      set { _numEachPage = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchCardResultProto")]
  public partial class SearchCardResultProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Answers a SearchCardRequestProto page: the stalls found plus totalPageNum and currentPageNum
    /// for paging.
    /// </summary>
    public SearchCardResultProto() {}
    
    /// <summary>
    /// Readonly list with a getter only: protobuf-net appends decoded items into this instance
    /// instead of replacing it. Deserializing into an object that already holds stalls therefore
    /// merges the new ones after the old.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SearchCardStallProto> _stalls = new global::System.Collections.Generic.List<SearchCardStallProto>();
    /// <summary>
    /// A repeated field has no IsRequired. An empty list writes nothing and reads back as the empty
    /// list from the initializer, never as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"stalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SearchCardStallProto> stalls
    {
      get { return _stalls; }
    }
  
    /// <summary>
    /// totalPageNum and currentPageNum are required and always present; nothing here checks that
    /// the current page is within the total.
    /// </summary>
    private int _totalPageNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalPageNum
    {
      get { return _totalPageNum; }
      set { _totalPageNum = value; }
    }
    private int _currentPageNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"currentPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentPageNum
    {
      get { return _currentPageNum; }
      set { _currentPageNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchCardStallProto")]
  public partial class SearchCardStallProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One stall row in a search result: owner, an order id, an end time and two nested
    /// StallItemProto values for what is offered and what is wanted.
    /// </summary>
    public SearchCardStallProto() {}
    private int _ownerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ownerId
    {
      get { return _ownerId; }
      set { _ownerId = value; }
    }
    /// <summary>
    /// A required string with no initializer, so a new instance holds null until ownerName is set.
    /// </summary>
    private string _ownerName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ownerName
    {
      get { return _ownerName; }
      set { _ownerName = value; }
    }
    /// <summary>
    /// A 64-bit id; AcceptOrderRequestProto declares an orderId with the same name and long type.
    /// </summary>
    private long _orderId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    private long _endTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// Nested messages are written length-delimited under tag 5 (key 0x2A); the inner
    /// StallItemProto carries its own required type field.
    /// </summary>
    private lanmetia.StallItemProto _provide;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"provide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public lanmetia.StallItemProto provide
    {
      get { return _provide; }
      set { _provide = value; }
    }
    /// <summary>
    /// Same nested StallItemProto type as provide, under tag 6 (key 0x32), so both sides of a trade
    /// share one item shape.
    /// </summary>
    private lanmetia.StallItemProto _require;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"require", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public lanmetia.StallItemProto require
    {
      get { return _require; }
      set { _require = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AcceptOrderRequestProto")]
  public partial class AcceptOrderRequestProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries a long orderId and an optional card instance; a cardInstId of 0 is omitted from the
    /// wire.
    /// </summary>
    public AcceptOrderRequestProto() {}
    private long _orderId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    /// <summary>
    /// Optional with default 0, following the same encoding as StallAddProto.cardInstId.
    /// </summary>
    private int _cardInstId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int cardInstId
    {
      get { return _cardInstId; }
      set { _cardInstId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossListBriefProto")]
  public partial class BossListBriefProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Wraps a list of BossBriefProto plus one optional BossBriefProto, myBoss, kept apart from the
    /// list.
    /// </summary>
    public BossListBriefProto() {}
    
    /// <summary>
    /// Same append-on-read behaviour as other getter-only lists: decoding into a reused instance
    /// adds to the bosses already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.BossBriefProto> _bossList = new global::System.Collections.Generic.List<lanmetia.BossBriefProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.BossBriefProto> bossList
    {
      get { return _bossList; }
    }
  
    /// <summary>
    /// Defaults to null and DefaultValue(null), so an unset myBoss writes no tag 2 and a message
    /// without it reads back with myBoss null. Callers must check for null before using it.
    /// </summary>
    private lanmetia.BossBriefProto _myBoss = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myBoss", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public lanmetia.BossBriefProto myBoss
    {
      get { return _myBoss; }
      set { _myBoss = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossBriefProto")]
  public partial class BossBriefProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Compact boss record in which tags 1 to 7 are required and only killTime and awaked are
    /// optional. The field numbers differ from BossProto, so a BossBriefProto payload cannot be
    /// decoded as a BossProto.
    /// </summary>
    public BossBriefProto() {}
    private int _instId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instId
    {
      get { return _instId; }
      set { _instId = value; }
    }
    private int _bossId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private string _finderName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"finderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string finderName
    {
      get { return _finderName; }
      set { _finderName = value; }
    }
    /// <summary>
    /// curHP and leaveTime are 64-bit varints and are written even when 0 because they are
    /// required.
    /// </summary>
    private long _curHP;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long curHP
    {
      get { return _curHP; }
      set { _curHP = value; }
    }
    private long _leaveTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long leaveTime
    {
      get { return _leaveTime; }
      set { _leaveTime = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is a varint 0 or 1. Being required, attacked = false is still
    /// sent as 0x38 0x00 (tag 7 gives 7 &lt;&lt; 3 = 56).
    /// </summary>
    private bool _attacked;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"attacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool attacked
    {
      get { return _attacked; }
      set { _attacked = value; }
    }
    /// <summary>
    /// Optional, unlike the fields before it: a killTime of 0 is not sent, so 0 doubles as not set.
    /// </summary>
    private long _killTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"killTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long killTime
    {
      get { return _killTime; }
      set { _killTime = value; }
    }
    private bool _awaked = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"awaked", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool awaked
    {
      get { return _awaked; }
      set { _awaked = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossListDetailProto")]
  public partial class BossListDetailProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same layout as BossListBriefProto but holds full BossProto records, including their damage
    /// lists.
    /// </summary>
    public BossListDetailProto() {}
    
    private readonly global::System.Collections.Generic.List<lanmetia.BossProto> _bossList = new global::System.Collections.Generic.List<lanmetia.BossProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.BossProto> bossList
    {
      get { return _bossList; }
    }
  
    private lanmetia.BossProto _myBoss = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myBoss", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public lanmetia.BossProto myBoss
    {
      get { return _myBoss; }
      set { _myBoss = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossProto")]
  public partial class BossProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Full boss record in which only instId is required; every other scalar is optional with a
    /// default, so a sparse message can carry just the id and the fields that are set.
    /// </summary>
    public BossProto() {}
    private int _instId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instId
    {
      get { return _instId; }
      set { _instId = value; }
    }
    private int _bossId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private long _curHP = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long curHP
    {
      get { return _curHP; }
      set { _curHP = value; }
    }
    private int _finderId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int finderId
    {
      get { return _finderId; }
      set { _finderId = value; }
    }
    /// <summary>
    /// Strings default to "" and are skipped when empty, so a missing finderName reads as "" rather
    /// than null, unlike the required strings elsewhere here.
    /// </summary>
    private string _finderName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"finderName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string finderName
    {
      get { return _finderName; }
      set { _finderName = value; }
    }
    private long _leaveTime = default(long);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long leaveTime
    {
      get { return _leaveTime; }
      set { _leaveTime = value; }
    }
    
    /// <summary>
    /// Repeated DamageProto rows under tag 8 (key 0x42), each written as its own length-delimited
    /// entry. The list is getter-only and appends on read like the other lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.DamageProto> _damageList = new global::System.Collections.Generic.List<lanmetia.DamageProto>();
    [global::ProtoBuf.ProtoMember(8, Name=@"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.DamageProto> damageList
    {
      get { return _damageList; }
    }
  
    private int _killerId = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"killerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int killerId
    {
      get { return _killerId; }
      set { _killerId = value; }
    }
    /// <summary>
    /// killerId, killerName and killTime are all optional and default to 0 or "", so a record
    /// without them sends none of the three.
    /// </summary>
    private string _killerName = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"killerName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string killerName
    {
      get { return _killerName; }
      set { _killerName = value; }
    }
    private long _killTime = default(long);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"killTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long killTime
    {
      get { return _killTime; }
      set { _killTime = value; }
    }
    private int _bossType = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bossType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int bossType
    {
      get { return _bossType; }
      set { _bossType = value; }
    }
    private bool _awaked = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"awaked", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool awaked
    {
      get { return _awaked; }
      set { _awaked = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DamageProto")]
  public partial class DamageProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One player's damage row: every field is required, so playerName must be set before writing;
    /// it starts null.
    /// </summary>
    public DamageProto() {}
    private int _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private string _playerName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private long _damage;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossNoteProto")]
  public partial class BossNoteProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only type and bossInstId are required; the player, damage, remaining HP and full boss fields
    /// are optional and omitted when at their defaults.
    /// </summary>
    public BossNoteProto() {}
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _bossInstId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossInstId
    {
      get { return _bossInstId; }
      set { _bossInstId = value; }
    }
    private int _playerId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private string _playerName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    private long _damage = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private long _remainHp = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"remainHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long remainHp
    {
      get { return _remainHp; }
      set { _remainHp = value; }
    }
    /// <summary>
    /// Optional embedded BossProto, null by default and then not written. When present it is a full
    /// nested record whose own damageList may add to its size.
    /// </summary>
    private lanmetia.BossProto _bossInfo = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public lanmetia.BossProto bossInfo
    {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossAttackRequestProto")]
  public partial class BossAttackRequestProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An attack request naming a battle type, an attack type, a boss instance and a formation, all
    /// required and always written, plus an optional item id.
    /// </summary>
    public BossAttackRequestProto() {}
    private int _battleType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    private int _attackType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackType
    {
      get { return _attackType; }
      set { _attackType = value; }
    }
    private int _bossInstId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossInstId
    {
      get { return _bossInstId; }
      set { _bossInstId = value; }
    }
    private int _formationId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int formationId
    {
      get { return _formationId; }
      set { _formationId = value; }
    }
    /// <summary>
    /// Optional with default 0, so a request whose useItemId is 0 carries only the four required
    /// fields.
    /// </summary>
    private int _useItemId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int useItemId
    {
      get { return _useItemId; }
      set { _useItemId = value; }
    }
    /// <summary>
    /// Per-instance unknown-field storage, as in every message above; it is not shared between
    /// instances.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
