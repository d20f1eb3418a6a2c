/*
 * Returns the result of a stage boss clear as a protobuf-net message: the stage and rank, a result
 * code, battle and stage counts, the boss id and level, double amounts of gold and exp, and a list
 * of ItemProto items. The nine scalar fields are always written. The item list writes one field-10
 * entry per element and contributes nothing when empty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBossClearResultProto")]
	public class StageBossClearResultProto : global::ProtoBuf.IExtensible
	{
    private int _stageId;
    private int _rankid;
    private int _result;
    private int _battleTimes;
    /// <summary>
    /// bossId here is a single int, unlike the bossId list in SkillBossInfoProto.
    /// </summary>
    private int _bossId;
    private int _bossLevel;
    /// <summary>
    /// gold and exp are doubles, so large amounts fit but lose exactness past 2^53. For example,
    /// 9,007,199,254,740,993 is stored as 9,007,199,254,740,992, so comparing two such values for
    /// equality can mislead.
    /// </summary>
    private double _gold;
    private double _exp;
    private int _stageTimes;
    /// <summary>
    /// Readonly and getter-only, so the list is never null. protobuf-net adds each decoded
    /// ItemProto to this instance, which means a merge into an already filled instance appends.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _item = new global::System.Collections.Generic.List<ItemProto>();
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankid
  {
    get { return _rankid; }
    set { _rankid = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleTimes
  {
    get { return _battleTimes; }
    set { _battleTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossId
  {
    get { return _bossId; }
    set { _bossId = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossLevel
  {
    get { return _bossLevel; }
    set { _bossLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double exp
  {
    get { return _exp; }
    set { _exp = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"stageTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageTimes
  {
    get { return _stageTimes; }
    set { _stageTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(10, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> item
  {
    get { return _item; }
  }
}

}
