/*
 * Request with three required varints under fields 1 to 3: an area id, a mine id, and operatType,
 * an int that selects the operation.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TakeOrGiveUpRequestProto")]
	public class TakeOrGiveUpRequestProto : global::ProtoBuf.IExtensible
	{
    private int _areaId;
    private int _mineId;
    private int _operatType;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// areaId and mineId are sent separately, and nothing here checks that the mine belongs to the
  /// area.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int areaId
  {
    get { return _areaId; }
    set { _areaId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mineId
  {
    get { return _mineId; }
    set { _mineId = value; }
  }
  /// <summary>
  /// operatType is an open int, so any value can be sent; this class holds no list of allowed
  /// values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"operatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int operatType
  {
    get { return _operatType; }
    set { _operatType = value; }
  }
}

}
