/*
 * Protobuf-net wrapper with one repeated field, tag 1, holding CliffMountainDetailProto entries.
 * The readonly list starts empty and is filled in place. Each element is serialized as a nested
 * message, including its own mine detail when that is present.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CliffMountainProto")]
	public class CliffMountainProto : global::ProtoBuf.IExtensible
	{
    private readonly global::System.Collections.Generic.List<CliffMountainDetailProto> _detailProto = new global::System.Collections.Generic.List<CliffMountainDetailProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"detailProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<CliffMountainDetailProto> detailProto
  {
    get { return _detailProto; }
  }
}

}
