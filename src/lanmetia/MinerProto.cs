/*
 * Holds three required ints, level, mineTimes and totalTimes, each written on every serialization
 * even when it is zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MinerProto")]
	public class MinerProto : global::ProtoBuf.IExtensible
	{
    private int _level;
    private int _mineTimes;
    private int _totalTimes;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Field numbers 1 to 3 identify the values on the wire, so reordering the properties is harmless
  /// but renumbering them is not.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// No relation between mineTimes and totalTimes is enforced, so the class stores any pair,
  /// including a mineTimes above totalTimes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mineTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mineTimes
  {
    get { return _mineTimes; }
    set { _mineTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"totalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int totalTimes
  {
    get { return _totalTimes; }
    set { _totalTimes = value; }
  }
}

}
