/*
 * A protobuf-net reply made of four required integers at tags 1 to 4, each written as a varint
 * even when it is zero. Decoding matches values to properties by tag number. Reordering the
 * properties leaves the wire format unchanged, but renumbering a tag breaks compatibility with
 * existing data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamondBuyCommodityResponseProto")]
	public class DiamondBuyCommodityResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _itemId;
    private int _itemNum;
    private int _diamondCost;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Unknown tags read from the stream are stashed through this hook and emitted again when the
    /// message is re-serialized.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemId
  {
    get { return _itemId; }
    set { _itemId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemNum
  {
    get { return _itemNum; }
    set { _itemNum = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"diamondCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamondCost
  {
    get { return _diamondCost; }
    set { _diamondCost = value; }
  }
}

}
