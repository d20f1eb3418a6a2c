/*
 * Carries an InvitationProto for protobuf-net: referee and invitedPlayerNum as required ints, a
 * repeated list of InviteStatusProto entries and an optional refereeName string. The class holds
 * data only; invitedPlayerNum is not checked against the number of status entries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InvitationProto")]
	public class InvitationProto : global::ProtoBuf.IExtensible
	{
    private int _referee;
    /// <summary>
    /// Starts as an empty string to match its DefaultValue, so a new instance writes nothing for
    /// tag 4 and an absent field reads back as empty rather than null.
    /// </summary>
    private string _refereeName = "";
    private int _invitedPlayerNum;
    private readonly global::System.Collections.Generic.List<InviteStatusProto> _status = new global::System.Collections.Generic.List<InviteStatusProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"referee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int referee
  {
    get { return _referee; }
    set { _referee = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"invitedPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int invitedPlayerNum
  {
    get { return _invitedPlayerNum; }
    set { _invitedPlayerNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<InviteStatusProto> status
  {
    get { return _status; }
  }
  /// <summary>
  /// Declared last, but tag numbers rather than declaration order set the wire layout, and
  /// protobuf-net writes members in ascending tag order.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refereeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string refereeName
  {
    get { return _refereeName; }
    set { _refereeName = value; }
  }
}

}
