/*
 * Declares a protobuf-net message made only of three repeated lists of TimesTargetItemProto,
 * tagged 1 to 3. It has no scalar fields, so when all lists are empty it serializes to zero bytes,
 * apart from any kept extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimesTargetReachProto")]
	public class TimesTargetReachProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// All three lists are readonly and created with the object, so none is ever null. The same
    /// item type serves each list, and only the tag tells which list an entry belongs to.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TimesTargetItemProto> _peakItem = new global::System.Collections.Generic.List<TimesTargetItemProto>();
    private readonly global::System.Collections.Generic.List<TimesTargetItemProto> _personalItem = new global::System.Collections.Generic.List<TimesTargetItemProto>();
    private readonly global::System.Collections.Generic.List<TimesTargetItemProto> _serverItem = new global::System.Collections.Generic.List<TimesTargetItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Entries are read back in the order they were written and appended to this list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, Name=@"peakItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<TimesTargetItemProto> peakItem
  {
    get { return _peakItem; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"personalItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<TimesTargetItemProto> personalItem
  {
    get { return _personalItem; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"serverItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<TimesTargetItemProto> serverItem
  {
    get { return _serverItem; }
  }
}

}
