/*
 * A protobuf-net message with required integers at tags 1 and 5 and three optional strings at tags
 * 2 to 4. Each string starts as "" and is left out of the output while it still equals that
 * default. A receiver reading a message that omits them therefore still gets empty strings, not
 * null. Instances of this type are the elements of the repeated activityInfo list in
 * EnterActivityProto.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterActivityDetailProto")]
	public class EnterActivityDetailProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    /// <summary>
    /// The three string fields share one rule: empty means not sent, so the wire cannot tell an
    /// empty text from a missing one.
    /// </summary>
    private string _activityIcon = "";
    private string _activityTitle = "";
    private string _activityRemark = "";
    private int _activityType;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string activityIcon
  {
    get { return _activityIcon; }
    set { _activityIcon = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string activityTitle
  {
    get { return _activityTitle; }
    set { _activityTitle = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activityRemark", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string activityRemark
  {
    get { return _activityRemark; }
    set { _activityRemark = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int activityType
  {
    get { return _activityType; }
    set { _activityType = value; }
  }
}

}
