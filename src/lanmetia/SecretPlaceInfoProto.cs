/*
 * Carries five required fields: the integers currentFloor, preFloor, highestFloor and resetTimes,
 * and the 64-bit autoUpTime. All of them are written on every serialization. The class enforces no
 * ordering among the floor values, so their consistency depends on whoever fills them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SecretPlaceInfoProto")]
	public class SecretPlaceInfoProto : global::ProtoBuf.IExtensible
	{
    private int _currentFloor;
    private int _preFloor;
    private int _highestFloor;
    /// <summary>
    /// A long encoded as a plain varint under key 0x20. A large value such as 1,000,000,000,000
    /// needs 40 bits and so takes six bytes, rather than the eight of a fixed64.
    /// </summary>
    private long _autoUpTime;
    /// <summary>
    /// Declared as a signed int, so a negative value is accepted and is sent as ten bytes.
    /// </summary>
    private int _resetTimes;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentFloor
  {
    get { return _currentFloor; }
    set { _currentFloor = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"preFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int preFloor
  {
    get { return _preFloor; }
    set { _preFloor = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"highestFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int highestFloor
  {
    get { return _highestFloor; }
    set { _highestFloor = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"autoUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long autoUpTime
  {
    get { return _autoUpTime; }
    set { _autoUpTime = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int resetTimes
  {
    get { return _resetTimes; }
    set { _resetTimes = value; }
  }
}

}
