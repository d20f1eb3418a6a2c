/*
 * Defines a protobuf-net message contract with required stageId, blockIndex and energy values and
 * three optional nested messages: one BattleRequestProto and two VariableValuesProto. The scalars
 * are written on every serialization; each nested message is written only when non-null, as a
 * length-prefixed record under its field number.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PveBattleRequestProto")]
	public class PveBattleRequestProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _blockIndex;
    private double _energy;
    /// <summary>
    /// These three references start null and stay null after deserialization when their fields are
    /// absent, so readers must test them before dereferencing.
    /// </summary>
    private BattleRequestProto _battleRequest;
    private VariableValuesProto _cardCurHps;
    private VariableValuesProto _enemyCurHps;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageId
  {
    get { return _stageId; }
    set { _stageId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"blockIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int blockIndex
  {
    get { return _blockIndex; }
    set { _blockIndex = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleRequestProto battleRequest
  {
    get { return _battleRequest; }
    set { _battleRequest = value; }
  }
  /// <summary>
  /// cardCurHps and enemyCurHps share a type but are separate fields 5 and 6; swapping the numbers
  /// would swap their meaning in existing payloads.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardCurHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public VariableValuesProto cardCurHps
  {
    get { return _cardCurHps; }
    set { _cardCurHps = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyCurHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public VariableValuesProto enemyCurHps
  {
    get { return _enemyCurHps; }
    set { _enemyCurHps = value; }
  }
}

}
