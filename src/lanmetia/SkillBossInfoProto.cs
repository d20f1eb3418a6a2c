/*
 * Pairs a list of integer boss ids with a long appearTime in a protobuf-net message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillBossInfoProto")]
	public class SkillBossInfoProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Created once and exposed only through a getter, so protobuf-net fills it by adding decoded
    /// items, and an empty list writes nothing for field 1. Reading into an existing instance
    /// appends to any entries already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _bossId = new global::System.Collections.Generic.List<int>();
    private long _appearTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> bossId
  {
    get { return _bossId; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"appearTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long appearTime
  {
    get { return _appearTime; }
    set { _appearTime = value; }
  }
}

}
