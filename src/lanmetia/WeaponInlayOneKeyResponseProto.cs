/*
 * Defines a protobuf-net message with a result code, a weapon id and six integer slots, inlay1 to
 * inlay6, under tags 3 to 8. Every field is marked required, so the serializer writes all eight on
 * each send, even when a value is zero. Reading fills the private fields through the property
 * setters. Fields the contract does not declare are kept in extensionObject.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeaponInlayOneKeyResponseProto")]
	public class WeaponInlayOneKeyResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _weaponId;
    private int _inlay1;
    private int _inlay2;
    private int _inlay3;
    private int _inlay4;
    private int _inlay5;
    private int _inlay6;
    /// <summary>
    /// Holds fields read from the wire whose tags this contract does not declare, so they are
    /// written back out again. It stays null until protobuf-net asks for it with createIfMissing
    /// set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// TwosComplement encodes the int as a plain varint, as a proto int32 field does, so a negative
  /// value costs ten bytes. The tag number, not the name, identifies the field on the wire, so
  /// renumbering breaks agreement with the other side.
  /// </summary>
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
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"inlay1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int inlay1
  {
    get { return _inlay1; }
    set { _inlay1 = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"inlay2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int inlay2
  {
    get { return _inlay2; }
    set { _inlay2 = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"inlay3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int inlay3
  {
    get { return _inlay3; }
    set { _inlay3 = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"inlay4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int inlay4
  {
    get { return _inlay4; }
    set { _inlay4 = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"inlay5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int inlay5
  {
    get { return _inlay5; }
    set { _inlay5 = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"inlay6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int inlay6
  {
    get { return _inlay6; }
    set { _inlay6 = value; }
  }
}

}
