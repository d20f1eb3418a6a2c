/*
 * Defines a protobuf-net message contract carrying three required ints, thirdpartyid, itemId and
 * itemNum, under field numbers 1 to 3. Each is written as a TwosComplement varint on every
 * serialization, and unrecognised fields are preserved through the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OrderCreateProto")]
	public class OrderCreateProto : global::ProtoBuf.IExtensible
	{
    private int _thirdpartyid;
    private int _itemId;
    private int _itemNum;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"thirdpartyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int thirdpartyid
  {
    get { return _thirdpartyid; }
    set { _thirdpartyid = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemId
  {
    get { return _itemId; }
    set { _itemId = value; }
  }
  /// <summary>
  /// An itemNum of 0 is still written as 0x18 0x00 because the member is required.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int itemNum
  {
    get { return _itemNum; }
    set { _itemNum = value; }
  }
}

}
