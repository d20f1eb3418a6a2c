/*
 * Carries a revive flag, a block index, a nested StageBattleBlockEnemyProto, a nested
 * VariableValuesProto, a long seed and a repeated int list, all optional. The enemy, seed and
 * eliteAPct members match StageBlockProto's members of the same names and types, but they sit at
 * tags 3, 5 and 6 instead of 5, 6 and 15. As a result, the bytes of one message do not decode into
 * the matching fields of the other, and values have to be copied member by member. An instance
 * with revive false and nothing else set encodes to zero bytes.
 */
namespace lanmetia
{
  using ProtoBuf;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageReviveResultProto")]
  public class StageReviveResultProto : global::ProtoBuf.IExtensible
  {
    public StageReviveResultProto() {}
    
    /// <summary>
    /// A true revive writes a key byte and a single 0x01 byte under tag 1. false is skipped.
    /// </summary>
    private bool _revive;
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"revive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool revive
    {
      get { return _revive; }
      set { _revive = value; }
    }
    private int _index;
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private StageBattleBlockEnemyProto _enemy = null;
    [global::System.ComponentModel.DefaultValue(default(StageBattleBlockEnemyProto))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public StageBattleBlockEnemyProto enemy
    {
      get { return _enemy; }
      set { _enemy = value; }
    }
    /// <summary>
    /// enemyHps uses VariableValuesProto, the same type that StageStateBriefProto holds as curHps
    /// at its tag 6.
    /// </summary>
    private VariableValuesProto _enemyHps = null;
    [global::System.ComponentModel.DefaultValue(default(VariableValuesProto))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemyHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public VariableValuesProto enemyHps
    {
      get { return _enemyHps; }
      set { _enemyHps = value; }
    }
    private long _seed;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long seed
    {
      get { return _seed; }
      set { _seed = value; }
    }
    /// <summary>
    /// This list has the same shape as StageBlockProto.eliteAPct: it is unpacked, getter-only, and
    /// appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> eliteAPct
    {
      get { return _eliteAPct; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
