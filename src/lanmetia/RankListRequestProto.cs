/*
 * Defines a protobuf-net message contract whose only declared member is a required int rankType
 * under field 1.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListRequestProto")]
	public class RankListRequestProto : global::ProtoBuf.IExtensible
	{
    private int _rankType;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required, so even a rankType of 0 is written, giving the two bytes 0x08 0x00.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankType
  {
    get { return _rankType; }
    set { _rankType = value; }
  }
}

}
