/*
 * Carries a two-field protobuf-net body, seriesId and level, both required ints encoded as varints
 * under tags 1 and 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InvitationGetRewardProto")]
	public class InvitationGetRewardProto : global::ProtoBuf.IExtensible
	{
    private int _seriesId;
    private int _level;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seriesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int seriesId
  {
    get { return _seriesId; }
    set { _seriesId = value; }
  }
  /// <summary>
  /// The field is required, so it is always written. A level of 300 goes out as key byte 0x10, then
  /// varint bytes 0xAC 0x02.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
}

}
