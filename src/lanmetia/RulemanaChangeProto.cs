/*
 * Wraps a single required double, rulemana, under tag 1. Without extension data, every serialized
 * instance is exactly nine bytes: the key 0x09 followed by the eight-byte little-endian value.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RulemanaChangeProto")]
	public class RulemanaChangeProto : global::ProtoBuf.IExtensible
	{
    private double _rulemana;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rulemana", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double rulemana
  {
    get { return _rulemana; }
    set { _rulemana = value; }
  }
}

}
