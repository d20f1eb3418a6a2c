/*
 * Defines a protobuf-net message that pairs a required typeGroup int with a repeated list of
 * MailBriefProto entries.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using System.Collections.Generic;
using pb = global::ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MailListProto")]
public class MailListProto : pb::IExtensible
{
  private int _typeGroup;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"typeGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int typeGroup
  {
    get { return _typeGroup; }
    set { _typeGroup = value; }
  }
  /// <summary>
  /// The list is get-only and created at construction, so callers add to it rather than assign it.
  /// Decoding into an existing instance appends to the entries already there, and an empty list
  /// adds nothing to the output.
  /// </summary>
  private readonly global::System.Collections.Generic.List<MailBriefProto> _mailBriefs = new global::System.Collections.Generic.List<MailBriefProto>();
  [global::ProtoBuf.ProtoMember(2, Name = @"mailBriefs", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<MailBriefProto> mailBriefs
  {
    get { return _mailBriefs; }
  }

  private pb::IExtension extensionObject;
  pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
    { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
