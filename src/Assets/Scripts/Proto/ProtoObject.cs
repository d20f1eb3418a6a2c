/*
 * Declares plain message classes that protobuf-net reads and writes, each a set of private fields
 * behind properties tagged with ProtoMember numbers. The tag number, not the property name or the
 * order of declaration, identifies each value on the wire. Required fields are always written;
 * optional fields carry a DefaultValue that matches their initializer, so a value equal to the
 * default is skipped and reads back unchanged. Several classes nest: PeakArenaOpponentProto holds
 * a PVPHeroPAProto, which can hold a PVPHeroExtraProto, plus a list of PVPRetinueServerProto that
 * can hold RelicSuitProto entries. ReturnPARankProto likewise holds a list of PARankBaseProto.
 * Every class keeps an extension store, so fields with tags it does not declare are kept across a
 * read and a rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace lanmetia 
{
	/// <summary>
	/// Serializable also lets .NET's own serializers handle the type. The ProtoContract Name is the
	/// message name protobuf-net uses, and here it equals the class name. Tags 1 to 6 are required,
	/// so they are written even when they hold 0 or false; only causeType at tag 7 can be absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BeEffectProto")]
  public class BeEffectProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1. Changing this number, or reusing it for another field, breaks decoding of data that
    /// was already encoded with the old layout.
    /// </summary>
    private int _targetIndex;
    /// <summary>
    /// TwosComplement writes a plain varint. A value of 300 takes two bytes (0xAC 0x02), but any
    /// negative int is sign-extended and always takes ten bytes, unlike ZigZag encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="targetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetIndex
    {
      get { return _targetIndex; }
      set { _targetIndex = value; }
    }
    private int _causeId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="causeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int causeId
    {
      get { return _causeId; }
      set { _causeId = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// This is a 64-bit varint, so magnitudes beyond the int range survive a round trip. A negative
    /// value still costs ten bytes.
    /// </summary>
    private long _damage;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// A bool goes on the wire as a varint 0 or 1. Because the field is required, false is written
    /// too.
    /// </summary>
    private bool _die;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="die", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool die
    {
      get { return _die; }
      set { _die = value; }
    }
    private int _timing;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="timing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timing
    {
      get { return _timing; }
      set { _timing = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue attribute must agree. protobuf-net skips writing 0
    /// here, and a reader that finds no tag 7 keeps the initializer's 0, so an absent field and a
    /// zero field read the same.
    /// </summary>
    private int _causeType = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="causeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int causeType
    {
      get { return _causeType; }
      set { _causeType = value; }
    }
    /// <summary>
    /// This field holds fields that arrive with tags this class does not declare, so they are
    /// written back instead of lost. It stays null until something asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this method off the class's public members.
    /// Extensible.GetExtensionObject creates the store on first use only when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// All five fields are required, so every encoded message carries all of them even when they are
  /// zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BuffChangeProto")]
  public class BuffChangeProto : global::ProtoBuf.IExtensible
  {
    private int _buffId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    /// <summary>
    /// Tags belong to their own message. targetIndex is tag 2 here but tag 1 in BeEffectProto, so
    /// the two types cannot be decoded as each other.
    /// </summary>
    private int _targetIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="targetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetIndex
    {
      get { return _targetIndex; }
      set { _targetIndex = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _leftRound;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="leftRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftRound
    {
      get { return _leftRound; }
      set { _leftRound = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required result code plus two repeated message lists. An empty list writes nothing, so a
  /// reader cannot tell an empty list from one that was never sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BeliefTravelResultProto")]
  public class BeliefTravelResultProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net fills it by adding to this
    /// instance. Deserializing into an object that already has items appends to them and does not
    /// replace them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeliefGoResultProto> _goResult = new global::System.Collections.Generic.List<BeliefGoResultProto>();
    [global::ProtoBuf.ProtoMember(2, Name="goResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeliefGoResultProto> goResult
    {
      get { return _goResult; }
    }
  
    /// <summary>
    /// Repeated field at tag 3. Items are written in list order and read back in that same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto> _upgrade = new global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto>();
    [global::ProtoBuf.ProtoMember(3, Name="upgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto> upgrade
    {
      get { return _upgrade; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only result is required. The nested fight info, the four counters and the reward list are all
  /// optional, so the smallest valid message carries just the result code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PeakFightResultProto")]
  public class PeakFightResultProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A null nested message is skipped on write, and a reader that finds no tag 2 leaves it null.
    /// Callers must check for null before using it.
    /// </summary>
    private PVPResultProto _fightInfo = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="fightInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PVPResultProto fightInfo
    {
      get { return _fightInfo; }
      set { _fightInfo = value; }
    }
    /// <summary>
    /// This and the three optional ints below are never written when 0. A zero value and a missing
    /// one read back the same.
    /// </summary>
    private int _increaseWarriorGold = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="increaseWarriorGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int increaseWarriorGold
    {
      get { return _increaseWarriorGold; }
      set { _increaseWarriorGold = value; }
    }
    private int _curWarriorGold = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="curWarriorGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curWarriorGold
    {
      get { return _curWarriorGold; }
      set { _curWarriorGold = value; }
    }
    private int _increasePointsNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="increasePointsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int increasePointsNum
    {
      get { return _increasePointsNum; }
      set { _increasePointsNum = value; }
    }
    private int _curPoints = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="curPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curPoints
    {
      get { return _curPoints; }
      set { _curPoints = value; }
    }
    /// <summary>
    /// Repeated at tag 7 and filled by appending, in the same way as the other getter-only lists in
    /// this file.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityItemProto> _rewards = new global::System.Collections.Generic.List<ActivityItemProto>();
    [global::ProtoBuf.ProtoMember(7, Name="rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityItemProto> rewards
    {
      get { return _rewards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

/// <summary>
/// A result code plus two lists of IntIntProto. They sit under separate tags 2 and 3, so a reader
/// keeps them as separate collections even though the element type is the same.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="OneKeyItemsChangeProto")]
  public class OneKeyItemsChangeProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Each entry is a nested message written under tag 2, and the list order is kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _idNum = new global::System.Collections.Generic.List<IntIntProto>();
    [global::ProtoBuf.ProtoMember(2, Name="idNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntProto> idNum
    {
      get { return _idNum; }
    }
  
    private readonly global::System.Collections.Generic.List<IntIntProto> _relicItems = new global::System.Collections.Generic.List<IntIntProto>();
    [global::ProtoBuf.ProtoMember(3, Name="relicItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntProto> relicItems
    {
      get { return _relicItems; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
	/// <summary>
	/// A request message whose first field is required and whose other two are optional.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SoulConvertRequestProto")]
  public class SoulConvertRequestProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This field has an initializer but is required and has no DefaultValue, so it is written even
    /// when 0. targetSoulId and convertNum below are left off the wire at 0.
    /// </summary>
    private int _sourceSoulId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="sourceSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sourceSoulId
    {
      get { return _sourceSoulId; }
      set { _sourceSoulId = value; }
    }
    
    private int _targetSoulId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="targetSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetSoulId
    {
      get { return _targetSoulId; }
      set { _targetSoulId = value; }
    }
    
    private int _convertNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="convertNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int convertNum
    {
      get { return _convertNum; }
      set { _convertNum = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This message reuses the request's id and count names under different tags. sourceSoulId is tag
  /// 1 in the request but tag 2 here, so a request's bytes do not decode into this type field for
  /// field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SoulConvertResponseProto")]
  public class SoulConvertResponseProto : global::ProtoBuf.IExtensible
  {
    
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    private int _sourceSoulId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="sourceSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sourceSoulId
    {
      get { return _sourceSoulId; }
      set { _sourceSoulId = value; }
    }
    
    /// <summary>
    /// Optional at tag 3. Like every optional int in this class, it is left off the wire when 0.
    /// </summary>
    private int _sourceFregmentNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="sourceFregmentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sourceFregmentNum
    {
      get { return _sourceFregmentNum; }
      set { _sourceFregmentNum = value; }
    }
    
    private int _targetSoulId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="targetSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetSoulId
    {
      get { return _targetSoulId; }
      set { _targetSoulId = value; }
    }
    
    /// <summary>
    /// Optional at tag 5. A reader that finds no tag 5 gets 0 from the initializer.
    /// </summary>
    private int _targetFregmentNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="targetFregmentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetFregmentNum
    {
      get { return _targetFregmentNum; }
      set { _targetFregmentNum = value; }
    }
    
    private int _convertNum = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="convertNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int convertNum
    {
      get { return _convertNum; }
      set { _convertNum = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// A one-field message. Because instanId is required, even an id of 0 encodes to two bytes: the
  /// key 0x08 (field 1, varint wire type) followed by 0x00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PABattleRequestProto")]
  public class PABattleRequestProto : global::ProtoBuf.IExtensible
  {
    private int _instanId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="instanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instanId
    {
      get { return _instanId; }
      set { _instanId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
	/// <summary>
	/// This message carries only a result code. A result from 0 to 127 encodes to two bytes, the
	/// same way as the one-field request above.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PAShopBuyResponseProto")]
  public class PAShopBuyResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
	
	/// <summary>
	/// A required serverId, an optional playerId that is skipped at 0, and a repeated list of
	/// PARankBaseProto. Each entry carries its own rank value alongside its position in the list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ReturnPARankProto")]
  public class ReturnPARankProto : global::ProtoBuf.IExtensible
  {
    private int _serverId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private int _playerId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// Getter-only list. Reading into an instance that already holds entries adds the new entries
    /// after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PARankBaseProto> _rankList = new global::System.Collections.Generic.List<PARankBaseProto>();
    [global::ProtoBuf.ProtoMember(3, Name="rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PARankBaseProto> rankList
    {
      get { return _rankList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only rank is required. Every other field falls back to its initializer when absent: 0, an
  /// empty string or false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PARankBaseProto")]
  public class PARankBaseProto : global::ProtoBuf.IExtensible
  {
    private int _rank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _cid = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _serverId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private int _points = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int points
    {
      get { return _points; }
      set { _points = value; }
    }
    /// <summary>
    /// The string defaults to empty, not null. An empty name is not written, and a missing tag 5
    /// reads back as empty.
    /// </summary>
    private string _name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _level = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// false is not written, so an absent field and false read the same.
    /// </summary>
    private bool _isMale = default(bool);
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMale
    {
      get { return _isMale; }
      set { _isMale = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required hero message with an optional extra block. PeakArenaOpponentProto uses this type
  /// for its playerInfo.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PVPHeroPAProto")]
  public class PVPHeroPAProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// There is no initializer, so a newly constructed instance holds null here until the field is
    /// assigned or read from the wire.
    /// </summary>
    private PVPHeroProto _heroProto;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="heroProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PVPHeroProto heroProto
    {
      get { return _heroProto; }
      set { _heroProto = value; }
    }
    /// <summary>
    /// Optional. It is left null and omitted from the output when not set.
    /// </summary>
    private PVPHeroExtraProto _extra = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PVPHeroExtraProto extra
    {
      get { return _extra; }
      set { _extra = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One required counter and eight optional ints at tags 2 to 9: five retinue values, then three
  /// weapon values. When all eight are 0, the message encodes only reborns, which takes two bytes
  /// for values from 0 to 127.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PVPHeroExtraProto")]
  public class PVPHeroExtraProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The only required field in this message, so it is always present in the encoded bytes.
    /// </summary>
    private int _reborns;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reborns
    {
      get { return _reborns; }
      set { _reborns = value; }
    }
    private int _retinueTotalAttribute = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="retinueTotalAttribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retinueTotalAttribute
    {
      get { return _retinueTotalAttribute; }
      set { _retinueTotalAttribute = value; }
    }
    private int _retinueTotalAwake = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="retinueTotalAwake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retinueTotalAwake
    {
      get { return _retinueTotalAwake; }
      set { _retinueTotalAwake = value; }
    }
    private int _retinueStarLevel = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="retinueStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retinueStarLevel
    {
      get { return _retinueStarLevel; }
      set { _retinueStarLevel = value; }
    }
    private int _retinueResonanceLevel = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="retinueResonanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retinueResonanceLevel
    {
      get { return _retinueResonanceLevel; }
      set { _retinueResonanceLevel = value; }
    }
    private int _retinueShineLevel = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="retinueShineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retinueShineLevel
    {
      get { return _retinueShineLevel; }
      set { _retinueShineLevel = value; }
    }
    /// <summary>
    /// Tags 7 to 9 continue the numbering straight after the retinue fields. Adding a field means
    /// taking 10 or higher so that existing tags keep their meaning.
    /// </summary>
    private int _weaponStarLevel = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="weaponStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weaponStarLevel
    {
      get { return _weaponStarLevel; }
      set { _weaponStarLevel = value; }
    }
    private int _weaponResonanceLevel = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="weaponResonanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weaponResonanceLevel
    {
      get { return _weaponResonanceLevel; }
      set { _weaponResonanceLevel = value; }
    }
    private int _weaponShineLevel = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="weaponShineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weaponShineLevel
    {
      get { return _weaponShineLevel; }
      set { _weaponShineLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A required retinueId followed by optional scalars and four repeated fields. Everything except
  /// the id may be absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PVPRetinueServerProto")]
  public class PVPRetinueServerProto : global::ProtoBuf.IExtensible
  {
    private int _retinueId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retinueId
    {
      get { return _retinueId; }
      set { _retinueId = value; }
    }
    /// <summary>
    /// Optional 64-bit varint at tag 2. It is not written when 0.
    /// </summary>
    private long _DA = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="DA", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long DA
    {
      get { return _DA; }
      set { _DA = value; }
    }
    private long _HP = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="HP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long HP
    {
      get { return _HP; }
      set { _HP = value; }
    }
    private int _attackId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="attackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackId
    {
      get { return _attackId; }
      set { _attackId = value; }
    }
    private int _skillId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// Optional long at tag 6. It follows the same rule as tags 2 and 3: omitted at 0, and read
    /// back as 0 when missing.
    /// </summary>
    private long _BP = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="BP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BP
    {
      get { return _BP; }
      set { _BP = value; }
    }
    /// <summary>
    /// Repeated longs written as varints. No IsPacked option is set, so each element gets its own
    /// tag instead of one packed block, and a negative element costs ten bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _extraInfo = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(7, Name="extraInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> extraInfo
    {
      get { return _extraInfo; }
    }
  
    private int _retinueRank = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="retinueRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retinueRank
    {
      get { return _retinueRank; }
      set { _retinueRank = value; }
    }
    /// <summary>
    /// Repeated nested RelicSuitProto entries at tag 9, filled by appending to this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RelicSuitProto> _relicSuits = new global::System.Collections.Generic.List<RelicSuitProto>();
    [global::ProtoBuf.ProtoMember(9, Name="relicSuits", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RelicSuitProto> relicSuits
    {
      get { return _relicSuits; }
    }
  
    /// <summary>
    /// A separate repeated list at tag 10, kept apart from relicSuits even though both are read
    /// from the same message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _relicXXType = new global::System.Collections.Generic.List<IntIntProto>();
    [global::ProtoBuf.ProtoMember(10, Name="relicXXType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntProto> relicXXType
    {
      get { return _relicXXType; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required suit id with a repeated int list. When suitTypes is empty, only the id is written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RelicSuitProto")]
  public class RelicSuitProto : global::ProtoBuf.IExtensible
  {
    private int _suitId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int suitId
    {
      get { return _suitId; }
      set { _suitId = value; }
    }
    /// <summary>
    /// Repeated ints, written one tag per element. The order of values is kept through a round
    /// trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _suitTypes = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name="suitTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> suitTypes
    {
      get { return _suitTypes; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The top of the opponent nesting. playerInfo leads to PVPHeroPAProto and then to
  /// PVPHeroExtraProto, while retinueInfo holds any number of PVPRetinueServerProto entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PeakArenaOpponentProto")]
  public class PeakArenaOpponentProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This required nested message has no initializer, so it starts as null on a new instance.
    /// </summary>
    private PVPHeroPAProto _playerInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PVPHeroPAProto playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    /// <summary>
    /// Each retinue entry is appended in wire order. Reusing an instance for a second read adds to
    /// the entries from the first read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PVPRetinueServerProto> _retinueInfo = new global::System.Collections.Generic.List<PVPRetinueServerProto>();
    [global::ProtoBuf.ProtoMember(2, Name="retinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PVPRetinueServerProto> retinueInfo
    {
      get { return _retinueInfo; }
    }
  
    /// <summary>
    /// This store keeps unknown tags from the opponent message itself. Nested messages keep their
    /// own unknown tags in their own stores.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
