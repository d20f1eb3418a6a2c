/*
 * Reports a stamina change as a protobuf-net message of three required values: the stamina amount,
 * a long time of last stamina use and an integer reason.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StaminaChangeProto")]
	public class StaminaChangeProto : global::ProtoBuf.IExtensible
	{
    private int _stamina;
    /// <summary>
    /// Kept as long so large time values fit. The class gives it no unit or epoch and computes
    /// nothing from it, so within this type it is not tied to stamina.
    /// </summary>
    private long _lastStaminaUseTime;
    private int _reason;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stamina
  {
    get { return _stamina; }
    set { _stamina = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lastStaminaUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lastStaminaUseTime
  {
    get { return _lastStaminaUseTime; }
    set { _lastStaminaUseTime = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int reason
  {
    get { return _reason; }
    set { _reason = value; }
  }
}

}
