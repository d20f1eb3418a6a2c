/*
 * Defines a protobuf-net message with a required int result under tag 1 and a repeated list of int
 * ids under tag 2.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using System;
using System.Collections.Generic;
using pb = global::ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SocialFriendAcceptProto")]
public class SocialFriendAcceptProto : pb::IExtensible
{
  /// <summary>
  /// This member is declared before result but tagged 2; the wire follows tag numbers, not
  /// declaration order. The ints are written unpacked, with one tag per element, so three ids cost
  /// three tagged varints.
  /// </summary>
  private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
  [global::ProtoBuf.ProtoMember(2, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> id
  {
    get { return _id; }
  }

  private int _result;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
