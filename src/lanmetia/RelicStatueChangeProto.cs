/*
 * Wraps one optional RelicStatueProto as the only field of a protobuf message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicStatueChangeProto")]
	public class RelicStatueChangeProto : global::ProtoBuf.IExtensible
	{
    private RelicStatueProto _curRelicStatueInfo;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Defaults to null and is left out of the output when null, so a received message may carry no
  /// statue and the property then reads null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curRelicStatueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RelicStatueProto curRelicStatueInfo
  {
    get { return _curRelicStatueInfo; }
    set { _curRelicStatueInfo = value; }
  }
}

}
