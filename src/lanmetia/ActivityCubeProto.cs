/*
 * A protobuf-net message combining an optional ActivityDrawTimesProto with a repeated list of
 * ActivityCubeItemProto entries. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCubeProto")]
	public class ActivityCubeProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Null unless tag 1 was present, and omitted while null.
    /// </summary>
    private ActivityDrawTimesProto _drawTimes = null;
    /// <summary>
    /// Readonly and get-only; decoding appends each entry, so an empty list means none were sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityCubeItemProto> _items = new global::System.Collections.Generic.List<ActivityCubeItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Keeps unrecognised fields so they persist through decode and re-encode.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"drawTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityDrawTimesProto drawTimes
  {
    get { return _drawTimes; }
    set { _drawTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityCubeItemProto> items
  {
    get { return _items; }
  }
}

}
