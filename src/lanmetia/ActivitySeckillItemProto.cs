using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitySeckillItemProto")]
	public class ActivitySeckillItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    /// <summary>
    /// Both strings start as "", so they are skipped when writing unless set to something else.
    /// </summary>
    private string _startTime = "";
    private string _endTime = "";
    private int _currentNum;
    private int _maxNum;
    /// <summary>
    /// target and provide are separate lists under fields 6 and 7; each keeps its own order, and
    /// neither is ever null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityItemProto> _target = new global::System.Collections.Generic.List<ActivityItemProto>();
    private readonly global::System.Collections.Generic.List<ActivityItemProto> _provide = new global::System.Collections.Generic.List<ActivityItemProto>();
    /// <summary>
    /// bought is required, so false is written explicitly rather than left off.
    /// </summary>
    private bool _bought;
    /// <summary>
    /// A long also uses varint encoding: a value of 2^35 takes six bytes, while a value up to 127
    /// takes one.
    /// </summary>
    private long _singleStartTime;
    private long _singleEndTime;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string startTime
  {
    get { return _startTime; }
    set { _startTime = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentNum
  {
    get { return _currentNum; }
    set { _currentNum = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxNum
  {
    get { return _maxNum; }
    set { _maxNum = value; }
  }
  [global::ProtoBuf.ProtoMember(6, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityItemProto> target
  {
    get { return _target; }
  }
  [global::ProtoBuf.ProtoMember(7, Name=@"provide", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityItemProto> provide
  {
    get { return _provide; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"bought", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool bought
  {
    get { return _bought; }
    set { _bought = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"singleStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long singleStartTime
  {
    get { return _singleStartTime; }
    set { _singleStartTime = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"singleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long singleEndTime
  {
    get { return _singleEndTime; }
    set { _singleEndTime = value; }
  }
}

}
