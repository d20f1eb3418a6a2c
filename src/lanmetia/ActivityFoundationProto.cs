using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityFoundationProto")]
	public class ActivityFoundationProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// Empty by default and never null; when the message is read, entries are added in the order
    /// they appear on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityUpgradeItemProto> _items = new global::System.Collections.Generic.List<ActivityUpgradeItemProto>();
    private int _mainId;
    private bool _isBuy;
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
  [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityUpgradeItemProto> items
  {
    get { return _items; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  /// <summary>
  /// With the Default format a bool is written as a varint 0 or 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isBuy
  {
    get { return _isBuy; }
    set { _isBuy = value; }
  }
}

}
