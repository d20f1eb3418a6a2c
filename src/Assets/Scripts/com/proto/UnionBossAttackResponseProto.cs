/*
 * Holds the reply to a boss attack as a protobuf-net message. Only result is required. Every other
 * member is optional with a DefaultValue, so protobuf-net leaves out any member equal to its
 * default (zero, false, empty string, null), and a reader that finds it absent keeps the field
 * initializer. The reward member nests a RewardProto message. Unknown tags are kept through the
 * IExtensible store, so re-serializing a reply does not lose them.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossAttackResponseProto")]
  public class UnionBossAttackResponseProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1 is required, so it is written even when zero, unlike every other member of this reply.
    /// </summary>
    private int _result;
    private int _bossId;
    private double _damage;
    private double _sufferHp;
    /// <summary>
    /// The text members start as empty strings rather than null, matching their DefaultValue(""),
    /// so an unsent damageBig or sufferHpBig reads back as empty and is not written again.
    /// </summary>
    private string _damageBig = "";
    private string _sufferHpBig = "";
    private int _unionGold;
    private bool _isDead;
    /// <summary>
    /// Starts null, and a reply without tag 7 leaves reward null, so readers must check it before
    /// use.
    /// </summary>
    private RewardProto _reward = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sufferHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double sufferHp
    {
      get { return _sufferHp; }
      set { _sufferHp = value; }
    }
    /// <summary>
    /// Tags 8 and 9 are higher than tags 5 to 7 but are declared before them. protobuf-net matches
    /// members by tag, not by position, so these numbers must not change or the peer will read them
    /// as other fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string damageBig
    {
      get { return _damageBig; }
      set { _damageBig = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sufferHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sufferHpBig
    {
      get { return _sufferHpBig; }
      set { _sufferHpBig = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unionGold
    {
      get { return _unionGold; }
      set { _unionGold = value; }
    }
    /// <summary>
    /// A false isDead equals its default and is not written, so to a reader an absent flag and
    /// false are the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isDead
    {
      get { return _isDead; }
      set { _isDead = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
  
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
    
  }
}
