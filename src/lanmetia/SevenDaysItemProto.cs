/*
 * Describes one entry with eleven fields: the integers id, day, tab, currentNum, maxNum and type;
 * the required strings title and desc; the flags achieved and gotten; and an optional nested
 * RewardProto. Every field except reward is required and so always written, while reward goes out
 * under tag 10 only when set. The class computes nothing from currentNum and maxNum, so achieved
 * is carried exactly as sent, not derived.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SevenDaysItemProto")]
	public class SevenDaysItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _day;
    private int _tab;
    /// <summary>
    /// Has no initializer, so title and desc are null on a fresh instance and after reading a
    /// payload that omits them; consumers should allow for null.
    /// </summary>
    private string _title;
    private string _desc;
    private int _currentNum;
    private int _maxNum;
    /// <summary>
    /// Bool fields use DataFormat.Default, which protobuf-net writes as a varint 0 or 1. For
    /// example, true under tag 8 becomes 0x40 0x01.
    /// </summary>
    private bool _achieved;
    private bool _gotten;
    /// <summary>
    /// Null by default, which matches DefaultValue(null) on the reward property.
    /// </summary>
    private RewardProto _reward = null;
    private int _type;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int day
  {
    get { return _day; }
    set { _day = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tab
  {
    get { return _tab; }
    set { _tab = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentNum
  {
    get { return _currentNum; }
    set { _currentNum = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxNum
  {
    get { return _maxNum; }
    set { _maxNum = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"achieved", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool achieved
  {
    get { return _achieved; }
    set { _achieved = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"gotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool gotten
  {
    get { return _gotten; }
    set { _gotten = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
  /// <summary>
  /// type sits at tag 11, after reward at tag 10. Its key 0x58 still fits in one byte, because tags
  /// up to 15 need only one key byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
}

}
