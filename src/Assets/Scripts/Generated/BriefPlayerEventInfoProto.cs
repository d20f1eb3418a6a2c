/*
 * Defines a protobuf-net message with a required int id under tag 1 and three optional counters
 * under tags 2 to 4: one int and two longs.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using pb = global::ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BriefPlayerEventInfoProto")]
public class BriefPlayerEventInfoProto : pb::IExtensible
{
  private int _id;
  /// <summary>
  /// IsRequired means id is always written, even when it is 0, unlike the optional members below.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _comradeRank = default(int);
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"comradeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int comradeRank
  {
    get { return _comradeRank; }
    set { _comradeRank = value; }
  }
  private long _comradeScore = default(long);
  /// <summary>
  /// Longs are written as plain varints, so a negative comradeScore takes ten bytes on the wire. A
  /// value of 0 matches the default and is omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"comradeScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long comradeScore
  {
    get { return _comradeScore; }
    set { _comradeScore = value; }
  }
  private long _comradeSharedScore = default(long);
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"comradeSharedScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long comradeSharedScore
  {
    get { return _comradeSharedScore; }
    set { _comradeSharedScore = value; }
  }
  private pb::IExtension extensionObject;
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
