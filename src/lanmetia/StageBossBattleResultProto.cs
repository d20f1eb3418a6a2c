/*
 * Reports the outcome of a stage boss battle in a protobuf-net message of twelve scalars. They
 * hold a result code, the current rankid and stageId, the ids of the next rank, big stage and
 * stage, battle and stage counts, current and maximum stars, a long time of the last failed
 * challenge and today's failure count. Every field carries IsRequired, so each one is written even
 * when it is zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBossBattleResultProto")]
	public class StageBossBattleResultProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _rankid;
    private int _stageId;
    /// <summary>
    /// nextRankId, nextBigStageId and nextStageId are set independently of rankid and stageId, and
    /// the class derives none of them.
    /// </summary>
    private int _nextRankId;
    private int _nextBigStageId;
    private int _nextStageId;
    private int _battleTimes;
    private int _stageTimes;
    /// <summary>
    /// star and maxStar are independent fields, and nothing here keeps star at or below maxStar.
    /// </summary>
    private int _star;
    private int _maxStar;
    /// <summary>
    /// This is the only 64-bit field here, kept as long so values beyond 2,147,483,647 survive. The
    /// class attaches no unit or epoch to it.
    /// </summary>
    private long _lastChallengeFailTime;
    private int _failTimesToday;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// rankid is spelled in lower case while nextRankId uses camel case. The Name strings set the
  /// field names in any schema protobuf-net exports for this type, so they are kept exactly as
  /// written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankid
  {
    get { return _rankid; }
    set { _rankid = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageId
  {
    get { return _stageId; }
    set { _stageId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"nextRankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextRankId
  {
    get { return _nextRankId; }
    set { _nextRankId = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"nextBigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextBigStageId
  {
    get { return _nextBigStageId; }
    set { _nextBigStageId = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"nextStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextStageId
  {
    get { return _nextStageId; }
    set { _nextStageId = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleTimes
  {
    get { return _battleTimes; }
    set { _battleTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"stageTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageTimes
  {
    get { return _stageTimes; }
    set { _stageTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int star
  {
    get { return _star; }
    set { _star = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"maxStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxStar
  {
    get { return _maxStar; }
    set { _maxStar = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"lastChallengeFailTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lastChallengeFailTime
  {
    get { return _lastChallengeFailTime; }
    set { _lastChallengeFailTime = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"failTimesToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int failTimesToday
  {
    get { return _failTimesToday; }
    set { _failTimesToday = value; }
  }
}

}
