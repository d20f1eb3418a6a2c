/*
 * Reply carrying a required result code and storeId, then the refreshed entries as a repeated
 * RefreshItemProto list under field 3, each entry its own length-delimited record.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreRefreshResponseProto")]
	public class StoreRefreshResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _storeId;
    /// <summary>
    /// Readonly and preallocated, so readers get an empty list, not null, when no item entries were
    /// sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RefreshItemProto> _item = new global::System.Collections.Generic.List<RefreshItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"storeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int storeId
  {
    get { return _storeId; }
    set { _storeId = value; }
  }
  /// <summary>
  /// The tag for each entry is 0x1A ((3 &lt;&lt; 3) | 2), and the list keeps the order in which
  /// entries appear in the stream.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RefreshItemProto> item
  {
    get { return _item; }
  }
}

}
