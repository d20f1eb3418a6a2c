using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityNewCubeResponseProto")]
	public class ActivityNewCubeResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _diamondNum;
    private int _curPoints;
    /// <summary>
    /// Null unless assigned. When field 4 is absent on read the property stays null, so callers
    /// must check it before use.
    /// </summary>
    private ActivityNewCubeItemProto _item = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// result is a plain int, and no code here defines what its values mean.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"diamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamondNum
  {
    get { return _diamondNum; }
    set { _diamondNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"curPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curPoints
  {
    get { return _curPoints; }
    set { _curPoints = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityNewCubeItemProto item
  {
    get { return _item; }
    set { _item = value; }
  }
}

}
