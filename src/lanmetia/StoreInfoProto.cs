/*
 * Store state message with id, refreshTimes and buyTimes as required varints under fields 1 to 3,
 * then a repeated RefreshItemProto list under field 4. The list is appended to in wire order on
 * read, so its order matches what the sender wrote.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreInfoProto")]
	public class StoreInfoProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _refreshTimes;
    private int _buyTimes;
    /// <summary>
    /// Created once and never replaced. Since the property has no setter, Clear and refill is the
    /// only way to change its contents.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RefreshItemProto> _items = new global::System.Collections.Generic.List<RefreshItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int refreshTimes
  {
    get { return _refreshTimes; }
    set { _refreshTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyTimes
  {
    get { return _buyTimes; }
    set { _buyTimes = value; }
  }
  /// <summary>
  /// Each item is its own entry tagged 0x22 ((4 &lt;&lt; 3) | 2); an empty list adds no bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RefreshItemProto> items
  {
    get { return _items; }
  }
}

}
