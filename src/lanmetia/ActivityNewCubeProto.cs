using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityNewCubeProto")]
	public class ActivityNewCubeProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Numbered 1, so its entries come first in field order when written; the order inside the list
    /// is kept on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityNewCubeItemProto> _items = new global::System.Collections.Generic.List<ActivityNewCubeItemProto>();
    private int _mainId;
    private bool _canDraw;
    /// <summary>
    /// drawBeginTime, startTime and endTime are separate optional strings, and none of them is
    /// parsed or compared here.
    /// </summary>
    private string _drawBeginTime = "";
    private string _startTime = "";
    private string _endTime = "";
    private int _drawNum;
    private int _curPoints;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityNewCubeItemProto> items
  {
    get { return _items; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"canDraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool canDraw
  {
    get { return _canDraw; }
    set { _canDraw = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"drawBeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string drawBeginTime
  {
    get { return _drawBeginTime; }
    set { _drawBeginTime = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string startTime
  {
    get { return _startTime; }
    set { _startTime = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"drawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int drawNum
  {
    get { return _drawNum; }
    set { _drawNum = value; }
  }
  /// <summary>
  /// curPoints here and curPoints in ActivityNewCubeResponseProto are separate fields on separate
  /// objects; updating one does not change the other.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"curPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curPoints
  {
    get { return _curPoints; }
    set { _curPoints = value; }
  }
}

}
