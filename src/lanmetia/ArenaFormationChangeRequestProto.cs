/*
 * Wraps only a list of RetinueFormationProto under tag 1, the same element type that ArenaProto
 * carries at tag 6.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaFormationChangeRequestProto")]
	public class ArenaFormationChangeRequestProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// With no elements the encoded message is zero bytes long, and decoding zero bytes yields an
    /// instance with an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
  {
    get { return _retinueFormation; }
  }
}

}
