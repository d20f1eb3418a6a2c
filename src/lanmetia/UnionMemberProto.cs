/*
 * Declares a protobuf-net message with ten required fields, tagged 1 to 10. Six are integers (id,
 * lv, icon, type, reborns and peakArenaGrade), one is the name string, one is the isMale flag, and
 * two are 64-bit values, lastOnlineTime and lastDonateTime. UnionApplyRequestProto carries one of
 * these as an optional nested message, so a member's fields reach the wire only when that outer
 * reference is set.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionMemberProto")]
	public class UnionMemberProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private string _name;
    private int _lv;
    private int _icon;
    private int _type;
    /// <summary>
    /// The two time fields are 64-bit longs, so values beyond the 32-bit range, such as
    /// 5,000,000,000, fit. Both default to 0 until set.
    /// </summary>
    private long _lastOnlineTime;
    private int _reborns;
    private int _peakArenaGrade;
    /// <summary>
    /// The flag defaults to false. Because the field is required, the serializer writes it as 0
    /// rather than leaving tag 9 out.
    /// </summary>
    private bool _isMale;
    private long _lastDonateTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Tag numbers 1 to 10 fix the wire layout. Renumbering or reusing one breaks exchange with peers
  /// that use the current numbers.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// lv, like the other int fields, is a plain varint, so a negative value takes ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lv
  {
    get { return _lv; }
    set { _lv = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"lastOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lastOnlineTime
  {
    get { return _lastOnlineTime; }
    set { _lastOnlineTime = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int reborns
  {
    get { return _reborns; }
    set { _reborns = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int peakArenaGrade
  {
    get { return _peakArenaGrade; }
    set { _peakArenaGrade = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isMale
  {
    get { return _isMale; }
    set { _isMale = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"lastDonateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lastDonateTime
  {
    get { return _lastDonateTime; }
    set { _lastDonateTime = value; }
  }
}

}
