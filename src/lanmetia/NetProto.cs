/*
 * Defines the protobuf-net message classes the program sends and receives: three order-creation
 * request shapes, a retinue's full stat snapshot, a formation slot, request/response pairs for
 * ranking up and rune inlaying, and a one-key inlay request. Each class is a plain property bag,
 * and its wire layout is fixed by its ProtoMember numbers, not by property names. Renaming a
 * property is harmless, but renumbering a member or changing its type breaks every peer that
 * already reads the message. Every class implements IExtensible and keeps an extension object, so
 * fields a reader does not declare are held and written back out instead of being dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia {
	/// <summary>
	/// The contract name fixes the message name used in a generated schema; all five string members
	/// are required and sit at numbers 1 to 5.
	/// </summary>
	[Serializable, ProtoContract(Name=@"JLCreateOrderRequestProto")]
	public class JLCreateOrderRequestProto : IExtensible
	{
	  /// <summary>
	  /// The backing strings have no initializer, so they start as null; unlike the optional
	  /// strings of RetinueProto, there is no empty-string fallback here when a field is absent on
	  /// the wire.
	  /// </summary>
	  private string _player_id;
	  private string _api_key;
	  private string _deal_price;
	  private string _out_order_no;
	  private string _subject;
	  /// <summary>
	  /// Holds wire fields whose numbers this class does not declare; it stays null until
	  /// protobuf-net asks for it with createIfMissing set to true.
	  /// </summary>
	  private IExtension extensionObject;
	
	  /// <summary>
	  /// The parameterless constructor lets protobuf-net create the instance first and then fill
	  /// the properties one by one as fields arrive.
	  /// </summary>
	  public JLCreateOrderRequestProto() {}
	  
	
	  /// <summary>
	  /// Explicit interface implementation, so the hook is hidden from ordinary callers;
	  /// Extensible.GetExtensionObject creates the store lazily through the ref when asked to.
	  /// </summary>
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  /// <summary>
	  /// IsRequired makes protobuf-net write this member even when its value equals the type
	  /// default, rather than skipping it.
	  /// </summary>
	  [ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.Default)]
	  public string player_id
	  {
	    get { return _player_id; }
	    set { _player_id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"api_key", DataFormat = DataFormat.Default)]
	  public string api_key
	  {
	    get { return _api_key; }
	    set { _api_key = value; }
	  }
	
	  /// <summary>
	  /// The price travels as a string, written as length-delimited text, so no numeric rounding or
	  /// parsing happens at this layer; its format is whatever the sender puts in.
	  /// </summary>
	  [ProtoMember(3, IsRequired = true, Name=@"deal_price", DataFormat = DataFormat.Default)]
	  public string deal_price
	  {
	    get { return _deal_price; }
	    set { _deal_price = value; }
	  }
	
	  [ProtoMember(4, IsRequired = true, Name=@"out_order_no", DataFormat = DataFormat.Default)]
	  public string out_order_no
	  {
	    get { return _out_order_no; }
	    set { _out_order_no = value; }
	  }
	
	  [ProtoMember(5, IsRequired = true, Name=@"subject", DataFormat = DataFormat.Default)]
	  public string subject
	  {
	    get { return _subject; }
	    set { _subject = value; }
	  }
	}

	/// <summary>
	/// Seven required strings at numbers 1 to 7. player_id shares its name and number 1 with
	/// JLCreateOrderRequestProto, but the two are separate messages and do not match beyond that
	/// field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"VivoCreateOrderRequestProto")]
	public class VivoCreateOrderRequestProto : IExtensible
	{
	  private string _player_id;
	  private string _cpOrderNumber;
	  /// <summary>
	  /// Time and amount are carried as strings like the other fields, so their format is set
	  /// entirely by whoever fills them.
	  /// </summary>
	  private string _orderTime;
	  private string _orderAmount;
	  private string _orderTitle;
	  private string _orderDesc;
	  /// <summary>
	  /// A required field, so it is written even when it holds an empty string.
	  /// </summary>
	  private string _extInfo;
	  private IExtension extensionObject;
	
	  public VivoCreateOrderRequestProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  [ProtoMember(1, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.Default)]
	  public string player_id
	  {
	    get { return _player_id; }
	    set { _player_id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"cpOrderNumber", DataFormat = DataFormat.Default)]
	  public string cpOrderNumber
	  {
	    get { return _cpOrderNumber; }
	    set { _cpOrderNumber = value; }
	  }
	
	  [ProtoMember(3, IsRequired = true, Name=@"orderTime", DataFormat = DataFormat.Default)]
	  public string orderTime
	  {
	    get { return _orderTime; }
	    set { _orderTime = value; }
	  }
	
	  [ProtoMember(4, IsRequired = true, Name=@"orderAmount", DataFormat = DataFormat.Default)]
	  public string orderAmount
	  {
	    get { return _orderAmount; }
	    set { _orderAmount = value; }
	  }
	
	  [ProtoMember(5, IsRequired = true, Name=@"orderTitle", DataFormat = DataFormat.Default)]
	  public string orderTitle
	  {
	    get { return _orderTitle; }
	    set { _orderTitle = value; }
	  }
	
	  [ProtoMember(6, IsRequired = true, Name=@"orderDesc", DataFormat = DataFormat.Default)]
	  public string orderDesc
	  {
	    get { return _orderDesc; }
	    set { _orderDesc = value; }
	  }
	
	  [ProtoMember(7, IsRequired = true, Name=@"extInfo", DataFormat = DataFormat.Default)]
	  public string extInfo
	  {
	    get { return _extInfo; }
	    set { _extInfo = value; }
	  }
	}

	/// <summary>
	/// Six required strings at numbers 1 to 6; unlike the other two order requests, it has no
	/// player_id member, and its price is again text rather than a number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"JZCreateOrderRequestProto")]
	public class JZCreateOrderRequestProto : IExtensible
	{
	  /// <summary>
	  /// Field 1 here is order_id, whereas the other two order requests put player_id at number 1,
	  /// so bytes encoded from one of these classes must not be parsed as another.
	  /// </summary>
	  private string _order_id;
	  private string _product_id;
	  private string _price;
	  private string _game_uid;
	  private string _u_id;
	  private string _game_id;
	  private IExtension extensionObject;
	
	  public JZCreateOrderRequestProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  [ProtoMember(1, IsRequired = true, Name=@"order_id", DataFormat = DataFormat.Default)]
	  public string order_id
	  {
	    get { return _order_id; }
	    set { _order_id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"product_id", DataFormat = DataFormat.Default)]
	  public string product_id
	  {
	    get { return _product_id; }
	    set { _product_id = value; }
	  }
	
	  [ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = DataFormat.Default)]
	  public string price
	  {
	    get { return _price; }
	    set { _price = value; }
	  }
	
	  [ProtoMember(4, IsRequired = true, Name=@"game_uid", DataFormat = DataFormat.Default)]
	  public string game_uid
	  {
	    get { return _game_uid; }
	    set { _game_uid = value; }
	  }
	
	  [ProtoMember(5, IsRequired = true, Name=@"u_id", DataFormat = DataFormat.Default)]
	  public string u_id
	  {
	    get { return _u_id; }
	    set { _u_id = value; }
	  }
	
	  [ProtoMember(6, IsRequired = true, Name=@"game_id", DataFormat = DataFormat.Default)]
	  public string game_id
	  {
	    get { return _game_id; }
	    set { _game_id = value; }
	  }
	}

	/// <summary>
	/// The largest message here, holding one retinue's identity and progression values, rune and
	/// relic lists, a nested GodhoodsProto and a block of combat stats. Field numbers run 1 to 6,
	/// 17 to 27, and 30 to 41, leaving 7 to 16, 28 and 29 unused in this class; a reader that meets
	/// a number it lacks keeps that field in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RetinueProto")]
	public class RetinueProto : IExtensible
	{
	  /// <summary>
	  /// The first four members are required and written even when zero; every later scalar is
	  /// optional and is omitted when it equals its DefaultValue.
	  /// </summary>
	  private int _id;
	  private int _lv;
	  private int _star;
	  private int _rank;
	  /// <summary>
	  /// exp is the only double here; it is optional with default 0, so a zero value is left off
	  /// the wire and reads back as 0 from the field's initial value.
	  /// </summary>
	  private double _exp;
	  /// <summary>
	  /// Readonly and created up front, so the list is never null; protobuf-net fills it through
	  /// the getter, appending each decoded IntIntProto entry rather than replacing the list.
	  /// </summary>
	  private readonly List<IntIntProto> _runes = new List<IntIntProto>();
	  private long _hp;
	  private long _clickDamage;
	  private long _reduceDamage;
	  private long _secondDamage;
	  private long _recoverHp;
	  private long _CriX;
	  private long _CriDamage;
	  private long _blockX;
	  private long _blockDamage;
	  private int _specialWeaponId;
	  private int _specialRetinueId;
	  /// <summary>
	  /// Nested message reference that starts null; being optional with a null default, it is
	  /// simply omitted when unset, so readers can get a null godhoods back.
	  /// </summary>
	  private GodhoodsProto _godhoods;
	  private int _awakeLevel;
	  private readonly List<IntIntProto> _relicsMapping = new List<IntIntProto>();
	  /// <summary>
	  /// Initialized to string.Empty to match DefaultValue(""), so an absent field reads back as ""
	  /// rather than null, and an empty value is not written. For example, a retinue with hpBig
	  /// left as "" serializes with no field 33 at all and deserializes with hpBig equal to "".
	  /// </summary>
	  private string _hpBig = string.Empty;
	  private string _clickDamageBig = string.Empty;
	  private string _reduceDamageBig = string.Empty;
	  private string _secondDamageBig = string.Empty;
	  private string _recoverHpBig = string.Empty;
	  private string _CriXBig = string.Empty;
	  private string _CriDamageBig = string.Empty;
	  private string _blockXBig = string.Empty;
	  private string _blockDamageBig = string.Empty;
	  /// <summary>
	  /// Unknown-field store as in the other classes; it lets extra fields from a sender survive a
	  /// read followed by a write through this class.
	  /// </summary>
	  private IExtension extensionObject;
	
	  public RetinueProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  /// <summary>
	  /// TwosComplement encodes the int as a plain varint: a small non-negative value such as 5
	  /// takes one byte, while any negative value is sign-extended and takes ten bytes.
	  /// </summary>
	  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	  public int id
	  {
	    get { return _id; }
	    set { _id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
	  public int lv
	  {
	    get { return _lv; }
	    set { _lv = value; }
	  }
	
	  [ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
	  public int star
	  {
	    get { return _star; }
	    set { _star = value; }
	  }
	
	  [ProtoMember(4, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	  public int rank
	  {
	    get { return _rank; }
	    set { _rank = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
	  public double exp
	  {
	    get { return _exp; }
	    set { _exp = value; }
	  }
	
	  /// <summary>
	  /// No IsRequired and no setter. An empty list writes nothing, and deserializing into an
	  /// existing instance adds to the entries it already holds, so a reused instance keeps its old
	  /// runes plus the new ones.
	  /// </summary>
	  [ProtoMember(6, Name=@"runes", DataFormat = DataFormat.Default)]
	  public List<IntIntProto> runes
	  {
	    get { return _runes; }
	  }
	
	  /// <summary>
	  /// The stats from hp through blockDamage are longs at numbers 17 to 25. Each is left off the
	  /// wire when zero, so a reader cannot tell an explicit zero from a stat that was never set.
	  /// </summary>
	  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long hp
	  {
	    get { return _hp; }
	    set { _hp = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"clickDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long clickDamage
	  {
	    get { return _clickDamage; }
	    set { _clickDamage = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"reduceDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long reduceDamage
	  {
	    get { return _reduceDamage; }
	    set { _reduceDamage = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"secondDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long secondDamage
	  {
	    get { return _secondDamage; }
	    set { _secondDamage = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"recoverHp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long recoverHp
	  {
	    get { return _recoverHp; }
	    set { _recoverHp = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"CriX", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long CriX
	  {
	    get { return _CriX; }
	    set { _CriX = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"CriDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long CriDamage
	  {
	    get { return _CriDamage; }
	    set { _CriDamage = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"blockX", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long blockX
	  {
	    get { return _blockX; }
	    set { _blockX = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"blockDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long blockDamage
	  {
	    get { return _blockDamage; }
	    set { _blockDamage = value; }
	  }
	
	  /// <summary>
	  /// Like the other optional ints, a value of 0 is not sent and is indistinguishable on the
	  /// receiving side from an absent field.
	  /// </summary>
	  [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"specialWeaponId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	  public int specialWeaponId
	  {
	    get { return _specialWeaponId; }
	    set { _specialWeaponId = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"specialRetinueId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	  public int specialRetinueId
	  {
	    get { return _specialRetinueId; }
	    set { _specialRetinueId = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"godhoods", DataFormat = DataFormat.Default), DefaultValue(null)]
	  public GodhoodsProto godhoods
	  {
	    get { return _godhoods; }
	    set { _godhoods = value; }
	  }
	
	  /// <summary>
	  /// awakeLevel at 31 follows godhoods at 30, after the unused numbers 28 and 29.
	  /// </summary>
	  [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"awakeLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
	  public int awakeLevel
	  {
	    get { return _awakeLevel; }
	    set { _awakeLevel = value; }
	  }
	
	  /// <summary>
	  /// A second repeated IntIntProto list, at number 32; like runes, it is never null and
	  /// accumulates entries when a message is merged into an existing instance.
	  /// </summary>
	  [ProtoMember(32, Name=@"relicsMapping", DataFormat = DataFormat.Default)]
	  public List<IntIntProto> relicsMapping
	  {
	    get { return _relicsMapping; }
	  }
	
	  /// <summary>
	  /// The Big strings at 33 to 41 follow the same order as the long stats at 17 to 25, one per
	  /// stat, each offset by 16: hp at 17 pairs with hpBig at 33, and blockDamage at 25 with
	  /// blockDamageBig at 41.
	  /// </summary>
	  [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"hpBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string hpBig
	  {
	    get { return _hpBig; }
	    set { _hpBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"clickDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string clickDamageBig
	  {
	    get { return _clickDamageBig; }
	    set { _clickDamageBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"reduceDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string reduceDamageBig
	  {
	    get { return _reduceDamageBig; }
	    set { _reduceDamageBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"secondDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string secondDamageBig
	  {
	    get { return _secondDamageBig; }
	    set { _secondDamageBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"recoverHpBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string recoverHpBig
	  {
	    get { return _recoverHpBig; }
	    set { _recoverHpBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"CriXBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string CriXBig
	  {
	    get { return _CriXBig; }
	    set { _CriXBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"CriDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string CriDamageBig
	  {
	    get { return _CriDamageBig; }
	    set { _CriDamageBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"blockXBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string blockXBig
	  {
	    get { return _blockXBig; }
	    set { _blockXBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"blockDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string blockDamageBig
	  {
	    get { return _blockDamageBig; }
	    set { _blockDamageBig = value; }
	  }
	}

	/// <summary>
	/// Two required ints pairing a formation id with a retinue id; both are always written, zeros
	/// included.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RetinueFormationProto")]
	public class RetinueFormationProto : IExtensible
	{
	  private int _formationId;
	  private int _retinueId;
	  private IExtension extensionObject;
	
	  public RetinueFormationProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  [ProtoMember(1, IsRequired = true, Name=@"formationId", DataFormat = DataFormat.TwosComplement)]
	  public int formationId
	  {
	    get { return _formationId; }
	    set { _formationId = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"retinueId", DataFormat = DataFormat.TwosComplement)]
	  public int retinueId
	  {
	    get { return _retinueId; }
	    set { _retinueId = value; }
	  }
	}

	/// <summary>
	/// A request with three required ints; times shares number 3 with the response's result member,
	/// but the two classes are separate messages.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RetinueRankUpRequestProto")]
	public class RetinueRankUpRequestProto : IExtensible
	{
	  private int _id;
	  private int _rank;
	  /// <summary>
	  /// Written even when 0, since it is required; this class enforces no range on it.
	  /// </summary>
	  private int _times;
	  private IExtension extensionObject;
	
	  public RetinueRankUpRequestProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	  public int id
	  {
	    get { return _id; }
	    set { _id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	  public int rank
	  {
	    get { return _rank; }
	    set { _rank = value; }
	  }
	
	  [ProtoMember(3, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
	  public int times
	  {
	    get { return _times; }
	    set { _times = value; }
	  }
	}

	/// <summary>
	/// Echoes id and rank at numbers 1 and 2 as in the request, adds result at 3, then repeats the
	/// nine long stats at 4 to 12 and their Big strings at 13 to 21. The same stat names sit at
	/// different numbers in RetinueProto (17 to 25 and 33 to 41), so copying between the two
	/// classes must go by property, never by raw field number.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RetinueRankUpResponseProto")]
	public class RetinueRankUpResponseProto : IExtensible
	{
	  private int _id;
	  private int _rank;
	  private int _result;
	  private long _hp;
	  private long _clickDamage;
	  private long _reduceDamage;
	  private long _secondDamage;
	  private long _recoverHp;
	  private long _CriX;
	  private long _CriDamage;
	  private long _blockX;
	  private long _blockDamage;
	  /// <summary>
	  /// The empty-string initializers mirror DefaultValue(""), so any Big string missing from a
	  /// response reads as "" rather than null.
	  /// </summary>
	  private string _hpBig = string.Empty;
	  private string _clickDamageBig = string.Empty;
	  private string _reduceDamageBig = string.Empty;
	  private string _secondDamageBig = string.Empty;
	  private string _recoverHpBig = string.Empty;
	  private string _CriXBig = string.Empty;
	  private string _CriDamageBig = string.Empty;
	  private string _blockXBig = string.Empty;
	  private string _blockDamageBig = string.Empty;
	  private IExtension extensionObject;
	
	  public RetinueRankUpResponseProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	  public int id
	  {
	    get { return _id; }
	    set { _id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
	  public int rank
	  {
	    get { return _rank; }
	    set { _rank = value; }
	  }
	
	  /// <summary>
	  /// result is required, so it is present in every encoded response even when its value is 0.
	  /// </summary>
	  [ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
	  public int result
	  {
	    get { return _result; }
	    set { _result = value; }
	  }
	
	  /// <summary>
	  /// The long stats are optional with default 0: a zero stat is left out entirely and reads
	  /// back as 0 from the field's initial value.
	  /// </summary>
	  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long hp
	  {
	    get { return _hp; }
	    set { _hp = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clickDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long clickDamage
	  {
	    get { return _clickDamage; }
	    set { _clickDamage = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reduceDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long reduceDamage
	  {
	    get { return _reduceDamage; }
	    set { _reduceDamage = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"secondDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long secondDamage
	  {
	    get { return _secondDamage; }
	    set { _secondDamage = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"recoverHp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long recoverHp
	  {
	    get { return _recoverHp; }
	    set { _recoverHp = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"CriX", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long CriX
	  {
	    get { return _CriX; }
	    set { _CriX = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CriDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long CriDamage
	  {
	    get { return _CriDamage; }
	    set { _CriDamage = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"blockX", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long blockX
	  {
	    get { return _blockX; }
	    set { _blockX = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"blockDamage", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
	  public long blockDamage
	  {
	    get { return _blockDamage; }
	    set { _blockDamage = value; }
	  }
	
	  /// <summary>
	  /// Here each Big string is offset by 9 from its long stat: hp at 4 pairs with hpBig at 13,
	  /// and blockDamage at 12 with blockDamageBig at 21.
	  /// </summary>
	  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hpBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string hpBig
	  {
	    get { return _hpBig; }
	    set { _hpBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"clickDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string clickDamageBig
	  {
	    get { return _clickDamageBig; }
	    set { _clickDamageBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"reduceDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string reduceDamageBig
	  {
	    get { return _reduceDamageBig; }
	    set { _reduceDamageBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"secondDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string secondDamageBig
	  {
	    get { return _secondDamageBig; }
	    set { _secondDamageBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"recoverHpBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string recoverHpBig
	  {
	    get { return _recoverHpBig; }
	    set { _recoverHpBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"CriXBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string CriXBig
	  {
	    get { return _CriXBig; }
	    set { _CriXBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"CriDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string CriDamageBig
	  {
	    get { return _CriDamageBig; }
	    set { _CriDamageBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"blockXBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string blockXBig
	  {
	    get { return _blockXBig; }
	    set { _blockXBig = value; }
	  }
	
	  [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"blockDamageBig", DataFormat = DataFormat.Default), DefaultValue("")]
	  public string blockDamageBig
	  {
	    get { return _blockDamageBig; }
	    set { _blockDamageBig = value; }
	  }
	}

	/// <summary>
	/// Three required ints naming the retinue, the hole index and the rune; no bounds are checked
	/// here, so an out-of-range hole or rune id is passed through as is.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RetinueRunesInlayRequestProto")]
	public class RetinueRunesInlayRequestProto : IExtensible
	{
	  private int _id;
	  private int _runesHole;
	  private int _runesId;
	  private IExtension extensionObject;
	
	  public RetinueRunesInlayRequestProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	  public int id
	  {
	    get { return _id; }
	    set { _id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"runesHole", DataFormat = DataFormat.TwosComplement)]
	  public int runesHole
	  {
	    get { return _runesHole; }
	    set { _runesHole = value; }
	  }
	
	  [ProtoMember(3, IsRequired = true, Name=@"runesId", DataFormat = DataFormat.TwosComplement)]
	  public int runesId
	  {
	    get { return _runesId; }
	    set { _runesId = value; }
	  }
	}

	/// <summary>
	/// Repeats the request's three members with the same numbers and types and adds result at 4.
	/// Because of that overlap, decoding response bytes as RetinueRunesInlayRequestProto would fill
	/// id, runesHole and runesId and park result in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RetinueRunesInlayResponseProto")]
	public class RetinueRunesInlayResponseProto : IExtensible
	{
	  private int _id;
	  private int _runesHole;
	  private int _runesId;
	  private int _result;
	  private IExtension extensionObject;
	
	  public RetinueRunesInlayResponseProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	  public int id
	  {
	    get { return _id; }
	    set { _id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"runesHole", DataFormat = DataFormat.TwosComplement)]
	  public int runesHole
	  {
	    get { return _runesHole; }
	    set { _runesHole = value; }
	  }
	
	  [ProtoMember(3, IsRequired = true, Name=@"runesId", DataFormat = DataFormat.TwosComplement)]
	  public int runesId
	  {
	    get { return _runesId; }
	    set { _runesId = value; }
	  }
	
	  /// <summary>
	  /// result occupies number 4, the only field the request does not carry.
	  /// </summary>
	  [ProtoMember(4, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
	  public int result
	  {
	    get { return _result; }
	    set { _result = value; }
	  }
	}

	/// <summary>
	/// Two required ints; the values accepted for type are not defined anywhere in this class.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RetinueInlayOneKeyRequestProto")]
	public class RetinueInlayOneKeyRequestProto : IExtensible
	{
	  private int _id;
	  /// <summary>
	  /// type is a plain int, not an enum, so any value encodes and is passed through unchanged,
	  /// with no range check at this layer.
	  /// </summary>
	  private int _type;
	  private IExtension extensionObject;
	
	  public RetinueInlayOneKeyRequestProto() {}
	  
	
	  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	  [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
	  public int id
	  {
	    get { return _id; }
	    set { _id = value; }
	  }
	
	  [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
	  public int type
	  {
	    get { return _type; }
	    set { _type = value; }
	  }
	}
}
