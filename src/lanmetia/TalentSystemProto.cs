/*
 * Declares a protobuf-net message with four required scalars, tabId, isEnabled, remainTalent and
 * totalTalent, and a repeated list of nested TalentSkillProto messages. Each list element is
 * written as its own length-prefixed sub-message under tag 5, in list order, and read back by
 * appending to the existing list.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentSystemProto")]
	public class TalentSystemProto : global::ProtoBuf.IExtensible
	{
    private int _tabId;
    private bool _isEnabled;
    private long _remainTalent;
    private long _totalTalent;
    /// <summary>
    /// The list is never null, and callers fill it with Add. Merging a message into an object that
    /// already holds entries adds to them rather than clearing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TalentSkillProto> _talentSkills = new global::System.Collections.Generic.List<TalentSkillProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isEnabled
  {
    get { return _isEnabled; }
    set { _isEnabled = value; }
  }
  /// <summary>
  /// Both talent totals are 64-bit. No rule links them here, for example that remainTalent stays at
  /// or below totalTalent.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"remainTalent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long remainTalent
  {
    get { return _remainTalent; }
    set { _remainTalent = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"totalTalent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long totalTalent
  {
    get { return _totalTalent; }
    set { _totalTalent = value; }
  }
  [global::ProtoBuf.ProtoMember(5, Name=@"talentSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<TalentSkillProto> talentSkills
  {
    get { return _talentSkills; }
  }
}

}
