/*
 * Protobuf-net message with a required double, a required int and an optional nested
 * BattleDetailInfoProto, written in field order 1 to 3. Unknown incoming fields are kept in the
 * extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventGBLEndRequestProto")]
	public class EventGBLEndRequestProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// With the default data format a double is fixed 64-bit, so this field always takes nine bytes
    /// including its tag.
    /// </summary>
    private double _currentGolds;
    private int _dropNum;
    private BattleDetailInfoProto _battleInfo;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentGolds", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double currentGolds
  {
    get { return _currentGolds; }
    set { _currentGolds = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dropNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int dropNum
  {
    get { return _dropNum; }
    set { _dropNum = value; }
  }
  /// <summary>
  /// Left out of the output when null. After reading a message without field 3 it stays null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
}

}
