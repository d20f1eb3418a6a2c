/*
 * Mirrors two sides, my and enemy, field for field: each side has an optional string hp, a
 * required double hp, a list of RetinueBattleInfoProto and a required int score. Tags 1 to 3
 * belong to the my side and 4 to 6 to the enemy side, with the two scores at 7 and 8.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBattleFinalStatusProto")]
	public class ArenaBattleFinalStatusProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Starts as an empty string, which is also its DefaultValue, so an empty value is not written.
    /// A decode without tag 1 leaves it empty rather than null.
    /// </summary>
    private string _myHpBig = "";
    /// <summary>
    /// Required double written under tag 2 even when 0. The string myHpBig beside it is a separate
    /// optional field, and nothing here keeps the two in step.
    /// </summary>
    private double _myHp;
    /// <summary>
    /// Repeated tag 3. Each RetinueBattleInfoProto is its own length-delimited record, and list
    /// order is kept on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RetinueBattleInfoProto> _myFormation = new global::System.Collections.Generic.List<RetinueBattleInfoProto>();
    private string _enemyHpBig = "";
    private double _enemyHp;
    private readonly global::System.Collections.Generic.List<RetinueBattleInfoProto> _enemyFormation = new global::System.Collections.Generic.List<RetinueBattleInfoProto>();
    private int _myScore;
    private int _enemyScore;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"myHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string myHpBig
  {
    get { return _myHpBig; }
    set { _myHpBig = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"myHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double myHp
  {
    get { return _myHp; }
    set { _myHp = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"myFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueBattleInfoProto> myFormation
  {
    get { return _myFormation; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemyHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string enemyHpBig
  {
    get { return _enemyHpBig; }
    set { _enemyHpBig = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"enemyHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double enemyHp
  {
    get { return _enemyHp; }
    set { _enemyHp = value; }
  }
  [global::ProtoBuf.ProtoMember(6, Name=@"enemyFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueBattleInfoProto> enemyFormation
  {
    get { return _enemyFormation; }
  }
  /// <summary>
  /// The scores sit after both formations at tags 7 and 8. A new field needs a tag above 8, so
  /// older readers keep it in the extension object.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int myScore
  {
    get { return _myScore; }
    set { _myScore = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"enemyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int enemyScore
  {
    get { return _enemyScore; }
    set { _enemyScore = value; }
  }
}

}
