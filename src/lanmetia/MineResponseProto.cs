/*
 * Carries an int result, int counts and a level, a double gold value, and a repeated list of
 * MineDetailProto entries. The scalar members are required and written on every serialization,
 * while the detail list is omitted when it is empty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineResponseProto")]
	public class MineResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _mineTimes;
    /// <summary>
    /// gold is a double, so large totals lose integer precision above 2^53, and each value costs
    /// eight bytes.
    /// </summary>
    private double _gold;
    private int _level;
    private int _accumulateTimes;
    /// <summary>
    /// The detail list always exists, and each MineDetailProto inside it carries its own ItemProto
    /// list, so a response nests two levels of repeated messages.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MineDetailProto> _detail = new global::System.Collections.Generic.List<MineDetailProto>();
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mineTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mineTimes
  {
    get { return _mineTimes; }
    set { _mineTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"accumulateTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int accumulateTimes
  {
    get { return _accumulateTimes; }
    set { _accumulateTimes = value; }
  }
  /// <summary>
  /// Reading into a reused response appends to detail, so clear it first when recycling an
  /// instance.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<MineDetailProto> detail
  {
    get { return _detail; }
  }
}

}
