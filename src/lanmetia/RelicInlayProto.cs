/*
 * Names one inlay placement as a protobuf message of three required integers: instId, retinueId
 * and slotId.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicInlayProto")]
	public class RelicInlayProto : global::ProtoBuf.IExtensible
	{
    private int _instId;
    private int _retinueId;
    private int _slotId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// All three are always written, even at zero, so a slotId of 0 is sent as key 0x18 and byte 0x00
  /// rather than left out. Nothing here checks that the ids refer to existing entries.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int instId
  {
    get { return _instId; }
    set { _instId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int retinueId
  {
    get { return _retinueId; }
    set { _retinueId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int slotId
  {
    get { return _slotId; }
    set { _slotId = value; }
  }
}

}
