/*
 * Describes one rule entry with the required integers rule, level and status, plus two repeated
 * integer lists, talentIds and ownedTalentIds. The lists are created with the object and have no
 * setters, so protobuf-net fills them by appending, and callers change them in place. Neither list
 * is packed, so each element is written with its own key.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RulesIdProto")]
	public class RulesIdProto : global::ProtoBuf.IExtensible
	{
    private int _rule;
    private int _level;
    /// <summary>
    /// Readonly and never null. An empty list writes nothing for tag 3, and merging into an
    /// instance that already holds items appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _talentIds = new global::System.Collections.Generic.List<int>();
    private int _status;
    /// <summary>
    /// Serialized under tag 5, after status at tag 4. For example, the elements 7 and 9 become 0x28
    /// 0x07 0x28 0x09.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ownedTalentIds = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rule
  {
    get { return _rule; }
    set { _rule = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"talentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> talentIds
  {
    get { return _talentIds; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int status
  {
    get { return _status; }
    set { _status = value; }
  }
  [global::ProtoBuf.ProtoMember(5, Name=@"ownedTalentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> ownedTalentIds
  {
    get { return _ownedTalentIds; }
  }
}

}
