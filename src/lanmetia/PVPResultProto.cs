/*
 * Defines a protobuf-net message contract that nests other contracts: lists of PVPRetinueProto and
 * PVPRoundProto, a required winner int, two PVPHeroProto slots and one PVPStatisticProto. The
 * lists start empty and are filled through their getters, while the three single nested messages
 * stay null until set or read. With PVPRoundProto, PVPActionProto and PVPMessageProto it forms a
 * tree of result, rounds, actions and messages.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPResultProto")]
	public class PVPResultProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Readonly, so these two lists are never replaced; clear or add to them to change their
    /// contents.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PVPRetinueProto> _retinues = new global::System.Collections.Generic.List<PVPRetinueProto>();
    private readonly global::System.Collections.Generic.List<PVPRoundProto> _pvpRounds = new global::System.Collections.Generic.List<PVPRoundProto>();
    private int _winner;
    private PVPHeroProto _me;
    private PVPHeroProto _enemy;
    private PVPStatisticProto _statistic;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"retinues", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<PVPRetinueProto> retinues
  {
    get { return _retinues; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"pvpRounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<PVPRoundProto> pvpRounds
  {
    get { return _pvpRounds; }
  }
  /// <summary>
  /// Required, so a winner of 0 is still written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int winner
  {
    get { return _winner; }
    set { _winner = value; }
  }
  /// <summary>
  /// Optional nested messages are not written when null, so a deserialized result may still have
  /// me, enemy or statistic null, and callers must check before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public PVPHeroProto me
  {
    get { return _me; }
    set { _me = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public PVPHeroProto enemy
  {
    get { return _enemy; }
    set { _enemy = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"statistic", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public PVPStatisticProto statistic
  {
    get { return _statistic; }
    set { _statistic = value; }
  }
}

}
