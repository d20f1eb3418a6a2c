/*
 * Protobuf-net message with nine required fields, seven ints encoded as varints and two bools,
 * each written on every serialization even when zero or false. It is the element type of
 * GuildBossListProto.bossList and the type of the optional bossInfo in
 * GuildBossSetTargetResponseProto.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossInfoProto")]
	public class GuildBossInfoProto : global::ProtoBuf.IExtensible
	{
    private int _instId;
    private int _bossId;
    private int _level;
    private int _points;
    private int _status;
    private int _needGuildLevel;
    /// <summary>
    /// hasEnoughPoints is sent as its own field rather than computed from points and
    /// requiredPoints. The class never compares them, so the values can disagree if they are set
    /// separately.
    /// </summary>
    private bool _hasEnoughPoints;
    private bool _hasReward;
    private int _requiredPoints;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Returns the shared store for unknown fields. With createIfMissing true, the store is created
    /// on first use.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Field numbers 1 to 9 are part of the wire format. Renumbering a member breaks decoding of data
  /// produced with the old numbers.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int instId
  {
    get { return _instId; }
    set { _instId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossId
  {
    get { return _bossId; }
    set { _bossId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int points
  {
    get { return _points; }
    set { _points = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int status
  {
    get { return _status; }
    set { _status = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"needGuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int needGuildLevel
  {
    get { return _needGuildLevel; }
    set { _needGuildLevel = value; }
  }
  /// <summary>
  /// Bools use varint encoding, so true is written as the tag 0x38 followed by 01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"hasEnoughPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool hasEnoughPoints
  {
    get { return _hasEnoughPoints; }
    set { _hasEnoughPoints = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hasReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool hasReward
  {
    get { return _hasReward; }
    set { _hasReward = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"requiredPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int requiredPoints
  {
    get { return _requiredPoints; }
    set { _requiredPoints = value; }
  }
}

}
