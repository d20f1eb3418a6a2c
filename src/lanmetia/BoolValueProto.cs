/*
 * Wraps a single required boolean at tag 1 in a protobuf-net message, with unknown fields kept in
 * the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoolValueProto")]
	public class BoolValueProto : global::ProtoBuf.IExtensible
	{
    private bool _value;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required, so false is still written as a varint 0 rather than left out.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool value
  {
    get { return _value; }
    set { _value = value; }
  }
}

}
