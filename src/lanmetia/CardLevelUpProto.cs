/*
 * Defines a protobuf-net message of five required varint integers: cardInstId at tag 1, oldLevel
 * and oldExp at tags 2 and 3, and newLevel and newExp at tags 4 and 5. Old and new values travel
 * side by side, so a reader gets both without keeping earlier state.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardLevelUpProto")]
	public class CardLevelUpProto : global::ProtoBuf.IExtensible
	{
    private int _cardInstId;
    private int _oldLevel;
    private int _oldExp;
    private int _newLevel;
    private int _newExp;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardInstId
  {
    get { return _cardInstId; }
    set { _cardInstId = value; }
  }
  /// <summary>
  /// The old and new level and experience values are stored separately, and nothing here requires
  /// newLevel to be at least oldLevel.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oldLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int oldLevel
  {
    get { return _oldLevel; }
    set { _oldLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"oldExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int oldExp
  {
    get { return _oldExp; }
    set { _oldExp = value; }
  }
  /// <summary>
  /// Required like the rest, so zero values are still written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int newLevel
  {
    get { return _newLevel; }
    set { _newLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"newExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int newExp
  {
    get { return _newExp; }
    set { _newExp = value; }
  }
}

}
