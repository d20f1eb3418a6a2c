/*
 * Defines a protobuf-net message with four required int fields under tags 1 to 4: result,
 * weaponId, raise and weaponRaise. Because each is required, all four are written as plain varints
 * on every send, zeros included. Unknown tags read from the wire are kept in extensionObject and
 * written back.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeaponRaiseChangeProto")]
	public class WeaponRaiseChangeProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _weaponId;
    private int _raise;
    private int _weaponRaise;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Called by protobuf-net. With createIfMissing false it can return null when no unknown fields
    /// were read.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weaponId
  {
    get { return _weaponId; }
    set { _weaponId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int raise
  {
    get { return _raise; }
    set { _raise = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"weaponRaise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weaponRaise
  {
    get { return _weaponRaise; }
    set { _weaponRaise = value; }
  }
}

}
