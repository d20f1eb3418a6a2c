/*
 * Declares a protobuf-net message with four required integers, weaponId, level, rank and raise,
 * tagged 1 to 4.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeaponChangeProto")]
	public class WeaponChangeProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// All four start at 0 and, because they are required, are written even at 0. After reading, an
    /// unset field cannot be told apart from an explicit 0.
    /// </summary>
    private int _weaponId;
    private int _level;
    private int _rank;
    private int _raise;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// These are plain varints: a value such as 300 takes two bytes, while a negative one takes ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weaponId
  {
    get { return _weaponId; }
    set { _weaponId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int raise
  {
    get { return _raise; }
    set { _raise = value; }
  }
}

}
