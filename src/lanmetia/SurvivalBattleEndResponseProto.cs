/*
 * Reply to a battle end, holding a required result code under field 1 and, optionally, the next
 * SurvivalBossProto under field 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SurvivalBattleEndResponseProto")]
	public class SurvivalBattleEndResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private SurvivalBossProto _nextBossInfo = null;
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
  /// Left null and unwritten when unset. A reader that gets no field 2 sees null here, so the next
  /// boss must be null-checked before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public SurvivalBossProto nextBossInfo
  {
    get { return _nextBossInfo; }
    set { _nextBossInfo = value; }
  }
}

}
