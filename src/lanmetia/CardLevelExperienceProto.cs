/*
 * Defines a protobuf-net message of three required varint integers at tags 1 to 3: cardInstId,
 * level and experience.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardLevelExperienceProto")]
	public class CardLevelExperienceProto : global::ProtoBuf.IExtensible
	{
    private int _cardInstId;
    private int _level;
    private int _experience;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// cardInstId uses the same name and tag 1 as in CardLevelUpProto and CardAwakeRequestProto.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardInstId
  {
    get { return _cardInstId; }
    set { _cardInstId = value; }
  }
  /// <summary>
  /// level and experience are independent here. This class doesn't derive one from the other, so
  /// both must be set before sending.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int experience
  {
    get { return _experience; }
    set { _experience = value; }
  }
}

}
