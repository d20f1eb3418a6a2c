/*
 * Three-field message carrying integer ids and indexes for a skill use, each a required varint
 * under fields 1 to 3, so an instance left at default values still encodes as six bytes: 08 00 10
 * 00 18 00.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartSkillProto")]
	public class StartSkillProto : global::ProtoBuf.IExtensible
	{
    private int _skillId;
    private int _hitTumeIndex;
    private int _targetIndex;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int skillId
  {
    get { return _skillId; }
    set { _skillId = value; }
  }
  /// <summary>
  /// Renaming this property leaves the encoded bytes unchanged, since only field number 2 goes on
  /// the wire. Changing that number breaks exchange with existing peers.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hitTumeIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hitTumeIndex
  {
    get { return _hitTumeIndex; }
    set { _hitTumeIndex = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int targetIndex
  {
    get { return _targetIndex; }
    set { _targetIndex = value; }
  }
}

}
