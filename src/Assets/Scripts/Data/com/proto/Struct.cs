/*
 * Defines the protobuf-net message contracts that get serialized as payloads. Each class only
 * holds fields tagged with wire field numbers, and the serializer reads and writes them through
 * the public properties. Required members are always written. Optional members carry a default
 * value: a field equal to it is skipped on write, and a field missing on read keeps its
 * initializer. Repeated members are getter-only lists that the serializer fills in place, and
 * every class keeps an extension object so that fields it does not declare survive a
 * read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  /// <summary>
  /// Pairs a 32-bit key with a 64-bit value; field 2 is declared long despite its name, so a value
  /// such as 3000000000 fits and callers must treat intValue2 as long.
  /// </summary>
  [Serializable, ProtoContract(Name = @"IntLongProto")]
  public class IntLongProto : IExtensible
  {
    private int _intValue1;
    /// <summary>
    /// TwosComplement encodes a plain varint: a small non-negative value like 5 takes one byte, but
    /// any negative int is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"intValue1", DataFormat = DataFormat.TwosComplement)]
    public int intValue1
    {
      get { return _intValue1; }
      set { _intValue1 = value; }
    }
    private long _intValue2;
    /// <summary>
    /// IsRequired makes the serializer write this field even when it holds 0, so tag 2 is always
    /// present on the wire.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"intValue2", DataFormat = DataFormat.TwosComplement)]
    public long intValue2
    {
      get { return _intValue2; }
      set { _intValue2 = value; }
    }
    /// <summary>
    /// Holds fields from an incoming message that this class does not declare;
    /// Extensible.GetExtensionObject creates it lazily only when createIfMissing is true, so
    /// messages without unknown fields allocate nothing.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs an integer key with a double; both fields are required, so 0 and 0.0 are still written
  /// explicitly.
  /// </summary>
  [Serializable, ProtoContract(Name = @"IntDoubleProto")]
  public class IntDoubleProto : IExtensible
  {
    private int _intValue;
    [ProtoMember(1, IsRequired = true, Name = @"intValue", DataFormat = DataFormat.TwosComplement)]
    public int intValue
    {
      get { return _intValue; }
      set { _intValue = value; }
    }
    private double _doubleValue;
    [ProtoMember(2, IsRequired = true, Name = @"doubleValue", DataFormat = DataFormat.TwosComplement)]
    public double doubleValue
    {
      get { return _doubleValue; }
      set { _doubleValue = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both strings are required and have no initializer, so a new instance holds null in each until
  /// they are assigned.
  /// </summary>
  [Serializable, ProtoContract(Name = @"StringStringProto")]
  public class StringStringProto : IExtensible
  {
    private string _stringValue1;
    [ProtoMember(1, IsRequired = true, Name = @"stringValue1", DataFormat = DataFormat.Default)]
    public string stringValue1
    {
      get { return _stringValue1; }
      set { _stringValue1 = value; }
    }
    private string _stringValue2;
    [ProtoMember(2, IsRequired = true, Name = @"stringValue2", DataFormat = DataFormat.Default)]
    public string stringValue2
    {
      get { return _stringValue2; }
      set { _stringValue2 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The bool in field 2 is required, so false is written explicitly instead of being omitted.
  /// </summary>
  [Serializable, ProtoContract(Name = @"IntBoolProto")]
  public class IntBoolProto : IExtensible
  {
    private int _intValue;
    [ProtoMember(1, IsRequired = true, Name = @"intValue", DataFormat = DataFormat.TwosComplement)]
    public int intValue
    {
      get { return _intValue; }
      set { _intValue = value; }
    }
    private bool _boolValue;
    [ProtoMember(2, IsRequired = true, Name = @"boolValue", DataFormat = DataFormat.Default)]
    public bool boolValue
    {
      get { return _boolValue; }
      set { _boolValue = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"IntValuesProto")]
  public class IntValuesProto : IExtensible
  {
    /// <summary>
    /// Readonly and getter-only, so the serializer adds decoded items to this existing list instead
    /// of replacing it. Deserializing into an instance that already holds items appends to them.
    /// Without IsPacked each element gets its own tag, so [1,2,3] is written as three separate
    /// tag-1 entries.
    /// </summary>
    private readonly List<int> _values = new List<int>();
    [ProtoMember(1, Name = @"values", DataFormat = DataFormat.TwosComplement)]
    public List<int> values
    {
      get { return _values; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One id/value entry; VariableValuesProto carries a list of these as a repeated nested message.
  /// </summary>
  [Serializable, ProtoContract(Name = @"VariableValueProto")]
  public class VariableValueProto : IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private long _value;
    [ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = DataFormat.TwosComplement)]
    public long value
    {
      get { return _value; }
      set { _value = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"VariableValuesProto")]
  public class VariableValuesProto : IExtensible
  {
    /// <summary>
    /// Each entry is written as a length-delimited nested VariableValueProto under tag 1, in list
    /// order.
    /// </summary>
    private readonly List<VariableValueProto> _values = new List<VariableValueProto>();
    [ProtoMember(1, Name = @"values", DataFormat = DataFormat.Default)]
    public List<VariableValueProto> values
    {
      get { return _values; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Fields 1 to 3 are required and start as 0 or null; fields 4 to 8 are optional and fall back to
  /// their initializers when they are absent.
  /// </summary>
  [Serializable, ProtoContract(Name = @"LoginProto")]
  public class LoginProto : IExtensible
  {
    private int _thirdpartyid;
    [ProtoMember(1, IsRequired = true, Name = @"thirdpartyid", DataFormat = DataFormat.TwosComplement)]
    public int thirdpartyid
    {
      get { return _thirdpartyid; }
      set { _thirdpartyid = value; }
    }
    private string _userid;
    [ProtoMember(2, IsRequired = true, Name = @"userid", DataFormat = DataFormat.Default)]
    public string userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    private string _loginsession;
    [ProtoMember(3, IsRequired = true, Name = @"loginsession", DataFormat = DataFormat.Default)]
    public string loginsession
    {
      get { return _loginsession; }
      set { _loginsession = value; }
    }
    private int _serverid = default(int);
    /// <summary>
    /// The initializer and DefaultValue agree, so a serverid of 0 is not written at all, and a
    /// reader that finds no field 4 still ends up with 0.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"serverid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int serverid
    {
      get { return _serverid; }
      set { _serverid = value; }
    }
    /// <summary>
    /// Optional strings here start as the empty string, matching their DefaultValue, so an absent
    /// field reads back as an empty string rather than null.
    /// </summary>
    private string _usertype = "";
    [ProtoMember(5, IsRequired = false, Name = @"usertype", DataFormat = DataFormat.Default), DefaultValue("")]
    public string usertype
    {
      get { return _usertype; }
      set { _usertype = value; }
    }
    private string _stringValue1 = "";
    [ProtoMember(6, IsRequired = false, Name = @"stringValue1", DataFormat = DataFormat.Default), DefaultValue("")]
    public string stringValue1
    {
      get { return _stringValue1; }
      set { _stringValue1 = value; }
    }
    private string _systemInfo = "";
    [ProtoMember(7, IsRequired = false, Name = @"systemInfo", DataFormat = DataFormat.Default), DefaultValue("")]
    public string systemInfo
    {
      get { return _systemInfo; }
      set { _systemInfo = value; }
    }
    private string _clientVersion = "";
    [ProtoMember(8, IsRequired = false, Name = @"clientVersion", DataFormat = DataFormat.Default), DefaultValue("")]
    public string clientVersion
    {
      get { return _clientVersion; }
      set { _clientVersion = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both fields are optional, so an instance with an empty name and isMale false produces no field
  /// data on the wire.
  /// </summary>
  [Serializable, ProtoContract(Name = @"CreateCharProto")]
  public class CreateCharProto : IExtensible
  {
    private string _name = "";
    [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private bool _isMale = default(bool);
    [ProtoMember(2, IsRequired = false, Name = @"isMale", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
    public bool isMale
    {
      get { return _isMale; }
      set { _isMale = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"EnterGameRetProto")]
  public class EnterGameRetProto : IExtensible
  {
    private byte[] _data = default(byte[]);
    /// <summary>
    /// The bytes are written only when the array is non-null, and a message without field 1 leaves
    /// data null, so readers must check for null before use.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default), DefaultValue(default(byte[]))]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// type is always written; data is an optional raw byte payload that this class does not
  /// interpret.
  /// </summary>
  [Serializable, ProtoContract(Name = @"NoteProto")]
  public class NoteProto : IExtensible
  {
    private int _type;
    [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private byte[] _data = default(byte[]);
    [ProtoMember(2, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default), DefaultValue(default(byte[]))]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Required and optional fields are interleaved by number: 1, 3 and 6 are always written, while
  /// 2, 4 and 5 are omitted when they equal their defaults.
  /// </summary>
  [Serializable, ProtoContract(Name = @"OrderNotifyProto")]
  public class OrderNotifyProto : IExtensible
  {
    private string _orderId;
    [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    private string _thirdPartyOrderId = "";
    [ProtoMember(2, IsRequired = false, Name = @"thirdPartyOrderId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string thirdPartyOrderId
    {
      get { return _thirdPartyOrderId; }
      set { _thirdPartyOrderId = value; }
    }
    private int _thirdPartyId;
    [ProtoMember(3, IsRequired = true, Name = @"thirdPartyId", DataFormat = DataFormat.TwosComplement)]
    public int thirdPartyId
    {
      get { return _thirdPartyId; }
      set { _thirdPartyId = value; }
    }
    private string _thirdPartyUserId = "";
    [ProtoMember(4, IsRequired = false, Name = @"thirdPartyUserId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string thirdPartyUserId
    {
      get { return _thirdPartyUserId; }
      set { _thirdPartyUserId = value; }
    }
    private int _cid = default(int);
    [ProtoMember(5, IsRequired = false, Name = @"cid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _amount;
    [ProtoMember(6, IsRequired = true, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount; }
      set { _amount = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every field is required except thirdPartyUserId (field 4), which defaults to the empty string.
  /// </summary>
  [Serializable, ProtoContract(Name = @"OrderVerifyProto")]
  public class OrderVerifyProto : IExtensible
  {
    private int _playerId;
    [ProtoMember(1, IsRequired = true, Name = @"playerId", DataFormat = DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private string _orderId;
    [ProtoMember(2, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    private int _thirdPartyId;
    [ProtoMember(3, IsRequired = true, Name = @"thirdPartyId", DataFormat = DataFormat.TwosComplement)]
    public int thirdPartyId
    {
      get { return _thirdPartyId; }
      set { _thirdPartyId = value; }
    }
    private string _thirdPartyUserId = "";
    [ProtoMember(4, IsRequired = false, Name = @"thirdPartyUserId", DataFormat = DataFormat.Default), DefaultValue("")]
    public string thirdPartyUserId
    {
      get { return _thirdPartyUserId; }
      set { _thirdPartyUserId = value; }
    }
    private string _productName;
    [ProtoMember(5, IsRequired = true, Name = @"productName", DataFormat = DataFormat.Default)]
    public string productName
    {
      get { return _productName; }
      set { _productName = value; }
    }
    private int _productNum;
    [ProtoMember(6, IsRequired = true, Name = @"productNum", DataFormat = DataFormat.TwosComplement)]
    public int productNum
    {
      get { return _productNum; }
      set { _productNum = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both fields are optional strings, so a message with neither set reads back as two empty
  /// strings.
  /// </summary>
  [Serializable, ProtoContract(Name = @"LoginUserInfoProto")]
  public class LoginUserInfoProto : IExtensible
  {
    private string _session = "";
    [ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default), DefaultValue("")]
    public string session
    {
      get { return _session; }
      set { _session = value; }
    }
    private string _userInfo = "";
    [ProtoMember(2, IsRequired = false, Name = @"userInfo", DataFormat = DataFormat.Default), DefaultValue("")]
    public string userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
