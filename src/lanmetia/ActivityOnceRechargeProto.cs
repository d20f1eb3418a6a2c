using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityOnceRechargeProto")]
	public class ActivityOnceRechargeProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    /// <summary>
    /// Created once and never replaced. To reuse an instance for another read, clear the list
    /// first, or entries from both reads pile up together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityOnceRechargeItemProto> _items = new global::System.Collections.Generic.List<ActivityOnceRechargeItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityOnceRechargeItemProto> items
  {
    get { return _items; }
  }
}

}
