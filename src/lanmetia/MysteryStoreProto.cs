/*
 * Holds a repeated list of MysteryStoreItemProto entries and one required int,
 * refreshMysteryDiamondNum.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MysteryStoreProto")]
	public class MysteryStoreProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// The list is created with the object and cannot be replaced. Entries are added in place,
    /// their order on the wire follows list order, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MysteryStoreItemProto> _items = new global::System.Collections.Generic.List<MysteryStoreItemProto>();
    private int _refreshMysteryDiamondNum;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<MysteryStoreItemProto> items
  {
    get { return _items; }
  }
  /// <summary>
  /// This value is written even when it is zero because it is required.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refreshMysteryDiamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int refreshMysteryDiamondNum
  {
    get { return _refreshMysteryDiamondNum; }
    set { _refreshMysteryDiamondNum = value; }
  }
}

}
