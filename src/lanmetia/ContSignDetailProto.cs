/*
 * Carries one ContSignDetailProto record as a protobuf-net contract: two required ints, a repeated
 * RewardItemProto list and an optional isGotten int. No logic runs here. protobuf-net reads and
 * writes the properties by their ProtoMember tags, and any fields it does not recognise are kept
 * in extensionObject so they survive a read-write round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContSignDetailProto")]
	public class ContSignDetailProto : global::ProtoBuf.IExtensible
	{
    private int _day;
    private int _viplevel;
    /// <summary>
    /// The list is readonly and exposed without a setter, so on a read protobuf-net adds items to
    /// this same instance. An empty list writes no bytes for tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RewardItemProto> _reward = new global::System.Collections.Generic.List<RewardItemProto>();
    private int _isGotten;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int day
  {
    get { return _day; }
    set { _day = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int viplevel
  {
    get { return _viplevel; }
    set { _viplevel = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RewardItemProto> reward
  {
    get { return _reward; }
  }
  /// <summary>
  /// The field is optional with a default of 0, so a value of 0 is not written and a missing field
  /// reads back as 0; the two cases cannot be told apart.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isGotten", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int isGotten
  {
    get { return _isGotten; }
    set { _isGotten = value; }
  }
}

}
