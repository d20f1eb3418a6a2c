/*
 * Defines two protobuf-net messages: RelationProto, which groups four player lists and three ints,
 * and BriefPlayersProto, the list wrapper used for each of those four. Each list member of
 * RelationProto is a nested BriefPlayersProto, which in turn holds repeated BriefPlayerProto
 * entries and an optional result code. A relation message therefore nests two levels deep. friends
 * and beFriendRequests are required, while comrades and beComradeRequests may be absent and then
 * stay null.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using System.Collections.Generic;
using pb = global::ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RelationProto")]
public class RelationProto : pb::IExtensible
{
  /// <summary>
  /// Although required, the field starts as null on a new instance. It is filled only when a caller
  /// assigns it or a reader decodes tag 1.
  /// </summary>
  private BriefPlayersProto _friends;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BriefPlayersProto friends
  {
    get { return _friends; }
    set { _friends = value; }
  }
  private BriefPlayersProto _beFriendRequests;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"beFriendRequests", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public BriefPlayersProto beFriendRequests
  {
    get { return _beFriendRequests; }
    set { _beFriendRequests = value; }
  }
  /// <summary>
  /// comrades is optional with a null default, so when it is not sent it stays null after reading.
  /// Code that reads it has to allow for null, not just for an empty list.
  /// </summary>
  private BriefPlayersProto _comrades = null;
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"comrades", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public BriefPlayersProto comrades
  {
    get { return _comrades; }
    set { _comrades = value; }
  }
  private BriefPlayersProto _beComradeRequests = null;
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"beComradeRequests", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public BriefPlayersProto beComradeRequests
  {
    get { return _beComradeRequests; }
    set { _beComradeRequests = value; }
  }
  /// <summary>
  /// removeComradeTimeLeft reads as 0 both when it is sent as 0 and when it is absent.
  /// </summary>
  private int _removeComradeTimeLeft = default(int);
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"removeComradeTimeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int removeComradeTimeLeft
  {
    get { return _removeComradeTimeLeft; }
    set { _removeComradeTimeLeft = value; }
  }
  private int _friendNumLimit = default(int);
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"friendNumLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int friendNumLimit
  {
    get { return _friendNumLimit; }
    set { _friendNumLimit = value; }
  }
  private int _peakArenaGrade = default(int);
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

/// <summary>
/// Each instance owns its own players list. The four list members of a RelationProto are separate
/// BriefPlayersProto objects, so adding to friends.players does not touch beFriendRequests.players.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BriefPlayersProto")]
public class BriefPlayersProto : pb::IExtensible
{
  private readonly global::System.Collections.Generic.List<BriefPlayerProto> _players = new global::System.Collections.Generic.List<BriefPlayerProto>();
  [global::ProtoBuf.ProtoMember(1, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BriefPlayerProto> players
  {
    get { return _players; }
  }

  /// <summary>
  /// result defaults to 0 and is omitted at 0, and the class gives no meaning to its values.
  /// </summary>
  private int _result = default(int);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  private pb::IExtension extensionObject;
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
