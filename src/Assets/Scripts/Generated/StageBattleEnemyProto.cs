/*
 * Defines two protobuf-net messages. StageBattleEnemyProto is one entry, with required slot, card
 * and level ints and an optional awake int. StageBattleBlockEnemyProto carries a repeated list of
 * those entries.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using System.Collections.Generic;
using pb = global::ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StageBattleEnemyProto")]
public class StageBattleEnemyProto : pb::IExtensible
{
  /// <summary>
  /// slotId, cardId and level are required, so each is written even when 0. awake, by contrast, is
  /// omitted when 0.
  /// </summary>
  private int _slotId;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int slotId
  {
    get { return _slotId; }
    set { _slotId = value; }
  }
  private int _cardId;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardId
  {
    get { return _cardId; }
    set { _cardId = value; }
  }
  private int _level;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  private int _awake = default(int);
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"awake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int awake
  {
    get { return _awake; }
    set { _awake = value; }
  }
  private pb::IExtension extensionObject;
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// The list keeps entries in the order they are added and written, and nothing here rejects two
/// entries with the same slotId.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StageBattleBlockEnemyProto")]
public class StageBattleBlockEnemyProto : pb::IExtensible
{
  /// <summary>
  /// Decoding adds to this existing list, so reading twice into the same instance appends a second
  /// copy rather than replacing the first.
  /// </summary>
  private readonly global::System.Collections.Generic.List<StageBattleEnemyProto> _enemies = new global::System.Collections.Generic.List<StageBattleEnemyProto>();
  [global::ProtoBuf.ProtoMember(1, Name = @"enemies", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<StageBattleEnemyProto> enemies
  {
    get { return _enemies; }
  }

  private pb::IExtension extensionObject;
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
