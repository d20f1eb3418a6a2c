/*
 * Pairs a required int result with two optional nested messages, newFormula (AlchemyFormulaProto)
 * and weaponInfo (WeaponProto), either of which may be absent.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyResponseProto")]
	public class AlchemyResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// Both nested fields start as null, and a null member is not written, so readers must check
    /// for null before using them.
    /// </summary>
    private AlchemyFormulaProto _newFormula = null;
    private WeaponProto _weaponInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// DefaultValue(null) together with IsRequired = false lets protobuf-net skip the field. When tag
  /// 2 is absent on decode, the property keeps null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public AlchemyFormulaProto newFormula
  {
    get { return _newFormula; }
    set { _newFormula = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weaponInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public WeaponProto weaponInfo
  {
    get { return _weaponInfo; }
    set { _weaponInfo = value; }
  }
}

}
