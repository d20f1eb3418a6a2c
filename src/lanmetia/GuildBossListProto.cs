/*
 * Protobuf-net message holding a repeated list of GuildBossInfoProto entries and a required int
 * challengeTimes that is always written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossListProto")]
	public class GuildBossListProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Created with the object and exposed only through a getter, so deserialization appends
    /// entries here. Merging two messages into one instance concatenates their boss lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildBossInfoProto> _bossList = new global::System.Collections.Generic.List<GuildBossInfoProto>();
    private int _challengeTimes;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<GuildBossInfoProto> bossList
  {
    get { return _bossList; }
  }
  /// <summary>
  /// Written as field 2 even when it is 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int challengeTimes
  {
    get { return _challengeTimes; }
    set { _challengeTimes = value; }
  }
}

}
