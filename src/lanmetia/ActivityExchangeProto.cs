using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityExchangeProto")]
	public class ActivityExchangeProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    /// <summary>
    /// The list reference cannot be replaced, and deserializing into an existing instance appends
    /// to the entries it already holds, so clear it first to reuse the object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityExchangeItemProto> _items = new global::System.Collections.Generic.List<ActivityExchangeItemProto>();
    private string _startTime = "";
    private string _endTime = "";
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
  public global::System.Collections.Generic.List<ActivityExchangeItemProto> items
  {
    get { return _items; }
  }
  /// <summary>
  /// Times are carried as plain strings; nothing in this class parses them or checks their format.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string startTime
  {
    get { return _startTime; }
    set { _startTime = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
}

}
