/*
 * Defines a protobuf-net message contract for one ranked entry: rank, player and server ids, a
 * name, level, icon and counters, damage and battle power each as a double and a string, a
 * repeated RetinueInfoProto list, an optional RewardProto and an isMale flag. Required members are
 * written on every serialization, the three strings are skipped while empty, and item is skipped
 * while null. Field numbers run from 1 to 16, and unknown fields round-trip through the extension
 * object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListResponseDetailProto")]
	public class RankListResponseDetailProto : global::ProtoBuf.IExtensible
	{
    private int _rank;
    private int _playerId;
    private int _serverId;
    /// <summary>
    /// The three string fields start as "", matching their DefaultValue attributes, so none is null
    /// unless a caller assigns null.
    /// </summary>
    private string _playerName = "";
    private int _playerLevel;
    private int _playerIcon;
    private int _reborns;
    private int _hitNum;
    private int _peakArenaGrade;
    /// <summary>
    /// damage and damageBig are independent fields 10 and 11, and nothing in this class keeps them
    /// in step; the same holds for battlePower and battlePowerBig.
    /// </summary>
    private double _damage;
    private string _damageBig = "";
    private double _battlePower;
    private string _battlePowerBig = "";
    /// <summary>
    /// Readonly and created empty, so retinueInfo is never null; deserialization appends entries
    /// through the getter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RetinueInfoProto> _retinueInfo = new global::System.Collections.Generic.List<RetinueInfoProto>();
    private RewardProto _item;
    private bool _isMale;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerId
  {
    get { return _playerId; }
    set { _playerId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int serverId
  {
    get { return _serverId; }
    set { _serverId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string playerName
  {
    get { return _playerName; }
    set { _playerName = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerLevel
  {
    get { return _playerLevel; }
    set { _playerLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerIcon
  {
    get { return _playerIcon; }
    set { _playerIcon = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int reborns
  {
    get { return _reborns; }
    set { _reborns = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hitNum
  {
    get { return _hitNum; }
    set { _hitNum = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int peakArenaGrade
  {
    get { return _peakArenaGrade; }
    set { _peakArenaGrade = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double damage
  {
    get { return _damage; }
    set { _damage = value; }
  }
  /// <summary>
  /// A damageBig of "12" is written as 0x5A 0x02 0x31 0x32: the tag, the length, then the UTF-8
  /// bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string damageBig
  {
    get { return _damageBig; }
    set { _damageBig = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"battlePower", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double battlePower
  {
    get { return _battlePower; }
    set { _battlePower = value; }
  }
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"battlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string battlePowerBig
  {
    get { return _battlePowerBig; }
    set { _battlePowerBig = value; }
  }
  /// <summary>
  /// Each RetinueInfoProto becomes its own record under tag 0x72, and an empty list adds nothing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, Name=@"retinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueInfoProto> retinueInfo
  {
    get { return _retinueInfo; }
  }
  /// <summary>
  /// An optional nested message is left out while null, so a deserialized entry may have no item;
  /// check before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto item
  {
    get { return _item; }
    set { _item = value; }
  }
  /// <summary>
  /// Field 16 is the first member here that needs a two-byte tag, 0x80 0x01, since 16 &lt;&lt; 3 =
  /// 128; the required bool adds a third byte even when false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isMale
  {
    get { return _isMale; }
    set { _isMale = value; }
  }
}

}
