/*
 * Protobuf-net message with a required double, an optional nested BattleDetailInfoProto and an
 * optional string. The double is always written as a fixed 8-byte value. The two optional fields
 * are left out when they are null or empty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventDamageEndRequestProto")]
	public class EventDamageEndRequestProto : global::ProtoBuf.IExtensible
	{
    private double _currentDamage;
    private BattleDetailInfoProto _battleInfo;
    /// <summary>
    /// Set to "" to agree with its DefaultValue, so field 3 is left out unless a non-empty string
    /// is set.
    /// </summary>
    private string _currentDamageBig = "";
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double currentDamage
  {
    get { return _currentDamage; }
    set { _currentDamage = value; }
  }
  /// <summary>
  /// DefaultValue(null) means a null battleInfo writes no field 2, so readers must handle it being
  /// null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string currentDamageBig
  {
    get { return _currentDamageBig; }
    set { _currentDamageBig = value; }
  }
}

}
