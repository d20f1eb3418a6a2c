/*
 * Wraps only a repeated list of SevenDaysStoreItemProto entries under tag 1. Apart from any
 * extension data, an empty list encodes to zero bytes and decodes back to an empty list.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SevenDaysStoreInfoProto")]
	public class SevenDaysStoreInfoProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Created up front and getter-only, so it is never null; readers append into it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SevenDaysStoreItemProto> _item = new global::System.Collections.Generic.List<SevenDaysStoreItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<SevenDaysStoreItemProto> item
  {
    get { return _item; }
  }
}

}
