/*
 * Wraps a repeated list of BriefPlayerEventInfoProto messages under tag 1, so many entries travel
 * as one message.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using System.Collections.Generic;
using pb = global::ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BriefPlayerEventInfosProto")]
public class BriefPlayerEventInfosProto : pb::IExtensible
{
  /// <summary>
  /// The list is created once and never replaced, and a reader adds decoded entries to it. Reading
  /// into an instance that already has entries therefore appends rather than replaces. An empty
  /// list writes no bytes.
  /// </summary>
  private readonly global::System.Collections.Generic.List<BriefPlayerEventInfoProto> _eventInfos = new global::System.Collections.Generic.List<BriefPlayerEventInfoProto>();
  [global::ProtoBuf.ProtoMember(1, Name = @"eventInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BriefPlayerEventInfoProto> eventInfos
  {
    get { return _eventInfos; }
  }

  private pb::IExtension extensionObject;
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
