/*
 * Combines a required int winner, a list of BattleActionProto and an optional BattleCheckProto,
 * which itself declares no fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleRequestProto")]
	public class BattleRequestProto : global::ProtoBuf.IExtensible
	{
    private int _winner;
    /// <summary>
    /// Repeated tag 2, kept in list order, so the sequence of actions survives the round trip
    /// exactly as added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleActionProto> _action = new global::System.Collections.Generic.List<BattleActionProto>();
    /// <summary>
    /// Null means tag 3 is not written. An empty BattleCheckProto instance is still written, as the
    /// key 0x1A with length 0.
    /// </summary>
    private BattleCheckProto _checkInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required, so it is written even when 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int winner
  {
    get { return _winner; }
    set { _winner = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BattleActionProto> action
  {
    get { return _action; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"checkInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleCheckProto checkInfo
  {
    get { return _checkInfo; }
    set { _checkInfo = value; }
  }
}

}
