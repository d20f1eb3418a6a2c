/*
 * A protobuf-net message pairing a required double at tag 1 with a required long at tag 2; both
 * are written even when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnergyChangeProto")]
	public class EnergyChangeProto : global::ProtoBuf.IExtensible
	{
    private double _energy;
    private long _lastEnergyUseTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// DataFormat.Default for a double gives the standard fixed eight-byte encoding.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double energy
  {
    get { return _energy; }
    set { _energy = value; }
  }
  /// <summary>
  /// A 64-bit varint, so values above 2,147,483,647 fit; a negative value costs ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lastEnergyUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lastEnergyUseTime
  {
    get { return _lastEnergyUseTime; }
    set { _lastEnergyUseTime = value; }
  }
}

}
