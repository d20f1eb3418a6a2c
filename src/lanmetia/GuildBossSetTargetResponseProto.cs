/*
 * Protobuf-net message with required ints result and instId and an optional nested
 * GuildBossInfoProto. The nested message is left out while null, so a decoded response can have a
 * null bossInfo.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossSetTargetResponseProto")]
	public class GuildBossSetTargetResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _instId;
    private GuildBossInfoProto _bossInfo;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Unknown fields read into this message are stored in the extension object and written again
    /// when it is serialized.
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
  /// <summary>
  /// Held separately from bossInfo.instId; nothing here keeps the two equal.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int instId
  {
    get { return _instId; }
    set { _instId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public GuildBossInfoProto bossInfo
  {
    get { return _bossInfo; }
    set { _bossInfo = value; }
  }
}

}
