/*
 * Declares a protobuf-net message with eight required fields and one optional nested RewardProto,
 * tagged 1 to 9. The required fields are id, currentNum and requireNum as integers, icon, desc and
 * unit as strings, and finish and gotten as flags. All of these are independent values: the type
 * computes nothing from them and checks no relation between them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VitalityItemProto")]
	public class VitalityItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    /// <summary>
    /// The three strings start null and are sent as length-prefixed UTF-8 once assigned.
    /// </summary>
    private string _icon;
    private string _desc;
    private int _currentNum;
    /// <summary>
    /// currentNum and requireNum are separate plain varints. For example, 3 and 10 are sent as they
    /// are, with no ratio or check applied.
    /// </summary>
    private int _requireNum;
    private string _unit;
    private bool _finish;
    private bool _gotten;
    /// <summary>
    /// The reward is optional and null by default. A null reward is skipped on write and stays null
    /// after reading a message without tag 9.
    /// </summary>
    private RewardProto _reward = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentNum
  {
    get { return _currentNum; }
    set { _currentNum = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"requireNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int requireNum
  {
    get { return _requireNum; }
    set { _requireNum = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string unit
  {
    get { return _unit; }
    set { _unit = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool finish
  {
    get { return _finish; }
    set { _finish = value; }
  }
  /// <summary>
  /// Both flags start false and are written as 0 or 1 every time.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"gotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool gotten
  {
    get { return _gotten; }
    set { _gotten = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
}

}
