using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyStageAttackCompleteRequestProto")]
	public class DailyStageAttackCompleteRequestProto : global::ProtoBuf.IExtensible
	{
    private int _activityId;
    private int _difficulty;
    private int _energy;
    private int _formationId;
    private BattleRequestProto _battleRequest = null;
    private VariableValuesProto _cardCurHps = null;
    private VariableValuesProto _enemyCurHps = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int activityId
  {
    get { return _activityId; }
    set { _activityId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int difficulty
  {
    get { return _difficulty; }
    set { _difficulty = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int formationId
  {
    get { return _formationId; }
    set { _formationId = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleRequestProto battleRequest
  {
    get { return _battleRequest; }
    set { _battleRequest = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cardCurHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public VariableValuesProto cardCurHps
  {
    get { return _cardCurHps; }
    set { _cardCurHps = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"enemyCurHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public VariableValuesProto enemyCurHps
  {
    get { return _enemyCurHps; }
    set { _enemyCurHps = value; }
  }
}

}
