/*
 * Protobuf-net message with two required ints, type and pos, both varint-encoded and always
 * written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossGetRewardRequestProto")]
	public class GuildBossGetRewardRequestProto : global::ProtoBuf.IExtensible
	{
    private int _type;
    private int _pos;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// With both fields at 0 the message still encodes to four bytes: 08 00 10 00.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  /// <summary>
  /// A negative pos takes ten bytes as a two's-complement varint.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int pos
  {
    get { return _pos; }
    set { _pos = value; }
  }
}

}
