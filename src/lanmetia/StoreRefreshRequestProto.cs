/*
 * Request that names a store by storeId and adds isFirst and refreshType, all three required
 * 32-bit varints under fields 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreRefreshRequestProto")]
	public class StoreRefreshRequestProto : global::ProtoBuf.IExtensible
	{
    private int _storeId;
    private int _isFirst;
    private int _refreshType;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"storeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int storeId
  {
    get { return _storeId; }
    set { _storeId = value; }
  }
  /// <summary>
  /// isFirst is typed int, so it is encoded as a general varint rather than as a bool; a value of 1
  /// goes out as 10 01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isFirst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int isFirst
  {
    get { return _isFirst; }
    set { _isFirst = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int refreshType
  {
    get { return _refreshType; }
    set { _refreshType = value; }
  }
}

}
