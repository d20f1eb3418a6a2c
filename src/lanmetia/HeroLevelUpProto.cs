/*
 * Describes a level change as an old and new level plus old, new and increase experience values.
 * All five fields are required and written on every serialization; levels are varint ints and
 * experience values are doubles.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroLevelUpProto")]
	public class HeroLevelUpProto : global::ProtoBuf.IExtensible
	{
    private int _oldLevel;
    private double _oldExp;
    private int _newLevel;
    private double _newExp;
    private double _increaseExp;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"oldLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int oldLevel
  {
    get { return _oldLevel; }
    set { _oldLevel = value; }
  }
  /// <summary>
  /// DataFormat.Default on a double means a fixed 64-bit field, so each experience value always
  /// takes eight bytes plus its tag, whatever its size.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oldExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double oldExp
  {
    get { return _oldExp; }
    set { _oldExp = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int newLevel
  {
    get { return _newLevel; }
    set { _newLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"newExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double newExp
  {
    get { return _newExp; }
    set { _newExp = value; }
  }
  /// <summary>
  /// Nothing here ties increaseExp to the other fields; the class stores whatever the sender set,
  /// even if it differs from newExp minus oldExp.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"increaseExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double increaseExp
  {
    get { return _increaseExp; }
    set { _increaseExp = value; }
  }
}

}
