/*
 * A protobuf-net wrapper around one required double at tag 1, with unknown tags kept in the
 * extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DoubleValueProto")]
	public class DoubleValueProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Zero until set; because the member is required, a zero is still written.
    /// </summary>
    private double _value;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double value
  {
    get { return _value; }
    // Inside this setter, value is the implicit parameter, not the property of the same name.
    set { _value = value; }
  }
}

}
