/*
 * A protobuf-net message for one achievement entry: identifiers, text, progress, status flags, an
 * optional reward and a link integer. Required members are written even when they hold their
 * default values. Optional strings and the reward are skipped while they equal their declared
 * defaults. Progress arrives twice, as a double and as a string, and each is read on its own.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementItemProto")]
	public class AchievementItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _icon;
    /// <summary>
    /// Optional strings start as empty strings rather than null, so readers can use them even when
    /// the field was absent.
    /// </summary>
    private string _title = "";
    private string _desc = "";
    /// <summary>
    /// currentNumBig and maxNumBig are strings, while currentNum and maxNum are doubles with their
    /// own tags.
    /// </summary>
    private string _currentNumBig = "";
    private double _currentNum;
    private string _maxNumBig = "";
    private double _maxNum;
    private int _type;
    private bool _achieved;
    private bool _gotten;
    private RewardProto _reward = null;
    private int _nextId;
    private bool _isRoot;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Unknown tags are held here and written back out, so fields from a newer schema survive a
    /// round trip.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// TwosComplement uses varint encoding: 300 takes two bytes, while -1 takes ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  /// <summary>
  /// Because the default is "", an empty title is not written at all.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string title
  {
    get { return _title; }
    set { _title = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string desc
  {
    get { return _desc; }
    set { _desc = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currentNumBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string currentNumBig
  {
    get { return _currentNumBig; }
    set { _currentNumBig = value; }
  }
  /// <summary>
  /// Required doubles are always written, even when the value is 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double currentNum
  {
    get { return _currentNum; }
    set { _currentNum = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxNumBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string maxNumBig
  {
    get { return _maxNumBig; }
    set { _maxNumBig = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double maxNum
  {
    get { return _maxNum; }
    set { _maxNum = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// The two required flags are written as varints 0 or 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"achieved", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool achieved
  {
    get { return _achieved; }
    set { _achieved = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"gotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool gotten
  {
    get { return _gotten; }
    set { _gotten = value; }
  }
  /// <summary>
  /// When absent on the wire this stays null, so readers must check it before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
  /// <summary>
  /// nextId and isRoot are required, so both are present in every serialized entry.
  /// </summary>
  [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"nextId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int nextId
  {
    get { return _nextId; }
    set { _nextId = value; }
  }
  [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"isRoot", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isRoot
  {
    get { return _isRoot; }
    set { _isRoot = value; }
  }
}

}
