/*
 * Pairs a retinue id and rank with a skill number as a three-field protobuf-net message. All three
 * are required integers, so every serialized instance carries the keys 0x08, 0x10 and 0x18 even
 * when a value is zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RetinueSkillProto")]
	public class RetinueSkillProto : global::ProtoBuf.IExtensible
	{
    private int _retinueId;
    private int _retinueRank;
    private int _skill;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// This is an explicit interface implementation, reached through IExtensible. protobuf-net uses
    /// it to store and replay fields whose tags this class does not declare.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int retinueId
  {
    get { return _retinueId; }
    set { _retinueId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retinueRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int retinueRank
  {
    get { return _retinueRank; }
    set { _retinueRank = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int skill
  {
    get { return _skill; }
    set { _skill = value; }
  }
}

}
