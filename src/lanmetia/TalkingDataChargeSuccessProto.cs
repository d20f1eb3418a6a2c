/*
 * Declares a one-field protobuf-net message that carries a required orderId string under tag 1.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalkingDataChargeSuccessProto")]
	public class TalkingDataChargeSuccessProto : global::ProtoBuf.IExtensible
	{
    private string _orderId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Strings use the default format, UTF-8 bytes with a length prefix. The field starts as null
  /// until a caller or the reader sets it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string orderId
  {
    get { return _orderId; }
    set { _orderId = value; }
  }
}

}
