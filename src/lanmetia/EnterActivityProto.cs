/*
 * A protobuf-net message whose only declared member is a repeated list of EnterActivityDetailProto
 * entries at tag 1.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterActivityProto")]
	public class EnterActivityProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Created with the object and never replaced, so activityInfo cannot be null. An empty list
    /// encodes to no field data, and decoding adds entries to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EnterActivityDetailProto> _activityInfo = new global::System.Collections.Generic.List<EnterActivityDetailProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<EnterActivityDetailProto> activityInfo
  {
    get { return _activityInfo; }
  }
}

}
