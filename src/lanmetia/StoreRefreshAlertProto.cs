/*
 * Five required flags, one per shop, each a bool under fields 1 to 5. Every flag is required, so
 * all five are written on each serialization. With no unknown fields carried, the message is ten
 * bytes: a one-byte tag (0x08, 0x10, 0x18, 0x20 or 0x28) and a one-byte value of 0 or 1 for each
 * flag.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreRefreshAlertProto")]
	public class StoreRefreshAlertProto : global::ProtoBuf.IExtensible
	{
    private bool _refreshArenaShop;
    private bool _refreshSecretShop;
    private bool _refreshDamageShop;
    private bool _refreshDeathShop;
    private bool _refreshRelicShop;
    /// <summary>
    /// Stays null unless unknown fields arrive or the library requests it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// The flags are independent. A receiver sees false both for a flag sent as false and for one
  /// missing from the data, because false is the field default.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refreshArenaShop", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool refreshArenaShop
  {
    get { return _refreshArenaShop; }
    set { _refreshArenaShop = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refreshSecretShop", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool refreshSecretShop
  {
    get { return _refreshSecretShop; }
    set { _refreshSecretShop = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refreshDamageShop", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool refreshDamageShop
  {
    get { return _refreshDamageShop; }
    set { _refreshDamageShop = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"refreshDeathShop", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool refreshDeathShop
  {
    get { return _refreshDeathShop; }
    set { _refreshDeathShop = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"refreshRelicShop", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool refreshRelicShop
  {
    get { return _refreshRelicShop; }
    set { _refreshRelicShop = value; }
  }
}

}
