/*
 * A protobuf-net message that wraps a repeated list of AchievementSeriesProto under tag 1. Unknown
 * fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementProto")]
	public class AchievementProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// The list is readonly and exposed get-only; deserialization adds entries to it, so it is
    /// never null and starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AchievementSeriesProto> _series = new global::System.Collections.Generic.List<AchievementSeriesProto>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lazily creates the store for unknown tags, so they are written back out on reserialization.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"series", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<AchievementSeriesProto> series
  {
    get { return _series; }
  }
}

}
