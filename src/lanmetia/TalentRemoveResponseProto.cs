/*
 * Declares a protobuf-net message that pairs a required result code with a repeated list of
 * integer ids, plus required talent, diamand and tabId values. The list is the only field that may
 * be absent on the wire, and all four scalars are always written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentRemoveResponseProto")]
	public class TalentRemoveResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// The list is readonly and created up front, so it is never null. The serializer appends
    /// decoded ids to this instance instead of replacing it, which is why no setter is needed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
    private long _talent;
    private int _diamand;
    private int _tabId;
    private global::ProtoBuf.IExtension extensionObject;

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
  /// The field is not packed: each id is written with its own tag 2, and an empty list writes
  /// nothing at all.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> id
  {
    get { return _id; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long talent
  {
    get { return _talent; }
    set { _talent = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"diamand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamand
  {
    get { return _diamand; }
    set { _diamand = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
}

}
