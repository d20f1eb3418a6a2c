/*
 * Defines a protobuf-net message whose only member is a repeated list of BossInfoDetailProto
 * entries at tag 1.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoProto")]
	public class BossInfoProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Readonly and created empty, so it is never null. Deserialization adds each tag 1 entry in
    /// wire order, and an absent tag leaves the list empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BossInfoDetailProto> _detail = new global::System.Collections.Generic.List<BossInfoDetailProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BossInfoDetailProto> detail
  {
    get { return _detail; }
  }
}

}
