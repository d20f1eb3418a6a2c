using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityEquipResponseProto")]
	public class ActivityEquipResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _tabId;
    private int _score;
    private int _freeDrawTimes;
    /// <summary>
    /// Getter-only and preallocated, so code fills blockItem by adding to it; an empty list puts
    /// nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BlockItemProto> _blockItem = new global::System.Collections.Generic.List<BlockItemProto>();
    private int _roundDrawTimes;
    private int _rank;
    private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
    /// <summary>
    /// Starts as "" to match the DefaultValue on startTime, so an unset value is skipped when
    /// writing and reads back as "" when the field is absent.
    /// </summary>
    private string _startTime = "";
    private string _endTime = "";
    /// <summary>
    /// Null means no rankInfo: a null value is left off the wire, and a reader sees null when the
    /// sender set none.
    /// </summary>
    private ActivityRankInfoProto _rankInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// The numbers 1 to 11 in the ProtoMember attributes are the wire identity of each field.
  /// Renaming a property does not change the data, but changing or reusing a number breaks exchange
  /// with the other side.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int score
  {
    get { return _score; }
    set { _score = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"freeDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int freeDrawTimes
  {
    get { return _freeDrawTimes; }
    set { _freeDrawTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(5, Name=@"blockItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BlockItemProto> blockItem
  {
    get { return _blockItem; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"roundDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int roundDrawTimes
  {
    get { return _roundDrawTimes; }
    set { _roundDrawTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(8, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> items
  {
    get { return _items; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string startTime
  {
    get { return _startTime; }
    set { _startTime = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityRankInfoProto rankInfo
  {
    get { return _rankInfo; }
    set { _rankInfo = value; }
  }
}

}
