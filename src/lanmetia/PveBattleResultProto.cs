/*
 * Defines a protobuf-net message contract with a required winner, a repeated list of doubles,
 * required dropCardId, catchRate, surpriseBossId and energy scalars, and three optional nested
 * messages of types CardsLevelUpProto, HeroLevelUpProto and VariableValuesProto. Required scalars
 * are written even at zero, nested messages are skipped while null, and the list writes nothing
 * when empty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PveBattleResultProto")]
	public class PveBattleResultProto : global::ProtoBuf.IExtensible
	{
    private int _winner;
    /// <summary>
    /// Readonly and created empty, so expGain is never null; values read from the wire are appended
    /// to it in order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _expGain = new global::System.Collections.Generic.List<double>();
    private int _dropCardId;
    private double _catchRate;
    private CardsLevelUpProto _levelupCards;
    private int _surpriseBossId;
    private double _energy;
    private HeroLevelUpProto _levelupHero;
    private VariableValuesProto _cardCurHps;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int winner
  {
    get { return _winner; }
    set { _winner = value; }
  }
  /// <summary>
  /// Not packed, so every entry costs nine bytes, tag 0x11 plus eight bytes of double, which gives
  /// 27 bytes for three values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"expGain", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<double> expGain
  {
    get { return _expGain; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dropCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dropCardId
  {
    get { return _dropCardId; }
    set { _dropCardId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"catchRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double catchRate
  {
    get { return _catchRate; }
    set { _catchRate = value; }
  }
  /// <summary>
  /// Null unless set or read and left out of the output while null; readers must check before use,
  /// as with levelupHero and cardCurHps below.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelupCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public CardsLevelUpProto levelupCards
  {
    get { return _levelupCards; }
    set { _levelupCards = value; }
  }
  /// <summary>
  /// Required, so a surpriseBossId of 0 is still sent as 0x30 0x00.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"surpriseBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int surpriseBossId
  {
    get { return _surpriseBossId; }
    set { _surpriseBossId = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public HeroLevelUpProto levelupHero
  {
    get { return _levelupHero; }
    set { _levelupHero = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cardCurHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public VariableValuesProto cardCurHps
  {
    get { return _cardCurHps; }
    set { _cardCurHps = value; }
  }
}

}
