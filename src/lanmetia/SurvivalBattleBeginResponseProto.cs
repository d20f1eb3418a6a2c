/*
 * Reply to a battle start, holding a required result code under field 1 and an optional
 * SurvivalBossProto under field 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SurvivalBattleBeginResponseProto")]
	public class SurvivalBattleBeginResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private SurvivalBossProto _bossInfo = null;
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
  /// A null bossInfo is omitted when writing. If field 2 is missing on read, the property stays
  /// null, so callers check it before reading boss fields.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public SurvivalBossProto bossInfo
  {
    get { return _bossInfo; }
    set { _bossInfo = value; }
  }
}

}
