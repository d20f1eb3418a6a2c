using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityNewCubeItemProto")]
	public class ActivityNewCubeItemProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _needPoints;
    private int _highest;
    private int _showLowest;
    private int _vipLimit;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Because all five fields are required, each costs at least two bytes (tag plus varint) even at
  /// 0. A value such as 300 needs a two-byte varint, so that field takes three bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"needPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int needPoints
  {
    get { return _needPoints; }
    set { _needPoints = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"highest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int highest
  {
    get { return _highest; }
    set { _highest = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"showLowest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int showLowest
  {
    get { return _showLowest; }
    set { _showLowest = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"vipLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int vipLimit
  {
    get { return _vipLimit; }
    set { _vipLimit = value; }
  }
}

}
