/*
 * Declares a protobuf-net message that pairs an optional nested UnionMemberProto with a required
 * integer action.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionApplyRequestProto")]
	public class UnionApplyRequestProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// The member is null by default. When it is left null, tag 1 is not written and the reader
    /// leaves it null, so a handler has to allow for a missing member.
    /// </summary>
    private UnionMemberProto _member = null;
    private int _action;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public UnionMemberProto member
  {
    get { return _member; }
    set { _member = value; }
  }
  /// <summary>
  /// Because action is required, it is written even when it is 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int action
  {
    get { return _action; }
    set { _action = value; }
  }
}

}
