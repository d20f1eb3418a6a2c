/*
 * Describes a survival boss with six required 32-bit values under fields 1 to 6, all written even
 * when zero. It is nested inside both the survival battle begin and end replies as their optional
 * boss field, so one type serves both messages.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SurvivalBossProto")]
	public class SurvivalBossProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _bossId;
    private int _prefixId;
    private int _addSkillId;
    private int _bossDifficult;
    private int _altarType;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// id and bossId are distinct fields 1 and 2, and nothing here links them. Swapping their numbers
  /// would silently exchange the values between peers built on old and new definitions.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossId
  {
    get { return _bossId; }
    set { _bossId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"prefixId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int prefixId
  {
    get { return _prefixId; }
    set { _prefixId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"addSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int addSkillId
  {
    get { return _addSkillId; }
    set { _addSkillId = value; }
  }
  /// <summary>
  /// bossDifficult is a plain int, and this class enforces no range on it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bossDifficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossDifficult
  {
    get { return _bossDifficult; }
    set { _bossDifficult = value; }
  }
  /// <summary>
  /// altarType holds the highest field number, so a new member needs number 7 or higher to keep
  /// existing data readable.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"altarType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int altarType
  {
    get { return _altarType; }
    set { _altarType = value; }
  }
}

}
