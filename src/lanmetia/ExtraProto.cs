/*
 * Protobuf-net message with one optional nested ExtraPeakProto. When peak is null nothing is
 * written for it, so the encoded message holds only any extension fields that were kept.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraProto")]
	public class ExtraProto : global::ProtoBuf.IExtensible
	{
    private ExtraPeakProto _peak;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Callers must check peak for null after deserialization.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"peak", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ExtraPeakProto peak
  {
    get { return _peak; }
    set { _peak = value; }
  }
}

}
