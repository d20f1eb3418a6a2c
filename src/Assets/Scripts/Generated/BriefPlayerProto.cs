/*
 * Defines a protobuf-net message that describes one player, with six required members under tags 1
 * to 6 and seven optional ones under tags 7 to 13. Required members are written on every
 * serialize, whatever their value. Optional members are omitted when they equal their default of
 * false, 0 or the empty string. BriefPlayersProto in RelationProto.cs holds lists of this message.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using pb = global::ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BriefPlayerProto")]
public class BriefPlayerProto : pb::IExtensible
{
  private int _id;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// name has no initializer, so a new instance holds null until it is set. tid and battlepowerBig,
  /// by contrast, start as the empty string.
  /// </summary>
  private string _name;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// isMale is required, so false is still written. For inGame and isFriend, false is the default
  /// and is left out.
  /// </summary>
  private bool _isMale;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isMale
  {
    get { return _isMale; }
    set { _isMale = value; }
  }
  private int _level;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  private int _icon;
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  private long _leaveTime;
  /// <summary>
  /// leaveTime is a long, and like every required member here it is written even when 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long leaveTime
  {
    get { return _leaveTime; }
    set { _leaveTime = value; }
  }
  private bool _inGame = default(bool);
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(bool))]
  public bool inGame
  {
    get { return _inGame; }
    set { _inGame = value; }
  }
  private bool _isFriend = default(bool);
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"isFriend", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(bool))]
  public bool isFriend
  {
    get { return _isFriend; }
    set { _isFriend = value; }
  }
  private int _recommendType = default(int);
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"recommendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int recommendType
  {
    get { return _recommendType; }
    set { _recommendType = value; }
  }
  /// <summary>
  /// tid defaults to "" and is omitted when empty, so a reader sees "" rather than null for a
  /// player sent without it.
  /// </summary>
  private string _tid = "";
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string tid
  {
    get { return _tid; }
    set { _tid = value; }
  }
  /// <summary>
  /// battlepower and battlepowerBig are separate members with their own tags, and setting one does
  /// not update the other.
  /// </summary>
  private double _battlepower = default(double);
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"battlepower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double battlepower
  {
    get { return _battlepower; }
    set { _battlepower = value; }
  }
  private string _battlepowerBig = "";
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"battlepowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battlepowerBig
  {
    get { return _battlepowerBig; }
    set { _battlepowerBig = value; }
  }
  /// <summary>
  /// peakArenaGrade uses tag 13 here and tag 7 in RelationProto. Tags are scoped to each message,
  /// so the two do not clash.
  /// </summary>
  private int _peakArenaGrade = default(int);
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int peakArenaGrade
  {
    get { return _peakArenaGrade; }
    set { _peakArenaGrade = value; }
  }
  private pb::IExtension extensionObject;
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
