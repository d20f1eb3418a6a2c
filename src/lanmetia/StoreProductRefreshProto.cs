/*
 * Message with three required varints naming a product by type and id plus its remaining purchase
 * count. All three are written even at zero, so a default instance encodes as 08 00 10 00 18 00.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreProductRefreshProto")]
	public class StoreProductRefreshProto : global::ProtoBuf.IExtensible
	{
    private int _productType;
    private int _productId;
    private int _buyNumLeft;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"productType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int productType
  {
    get { return _productType; }
    set { _productType = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int productId
  {
    get { return _productId; }
    set { _productId = value; }
  }
  /// <summary>
  /// buyNumLeft is sent as a plain varint; a negative count takes ten bytes, and nothing here
  /// rejects it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyNumLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyNumLeft
  {
    get { return _buyNumLeft; }
    set { _buyNumLeft = value; }
  }
}

}
