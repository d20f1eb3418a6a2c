/*
 * Declares a protobuf-net message with a required actionId string and a repeated list of
 * StringStringProto entries under tag 2. Each entry is written as its own nested message, in list
 * order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalkingDataOnEventProto")]
	public class TalkingDataOnEventProto : global::ProtoBuf.IExtensible
	{
    private string _actionId;
    /// <summary>
    /// The list is readonly and pre-created, so callers add entries rather than assign a list.
    /// Duplicate entries are kept as they are, since nothing here checks them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StringStringProto> _parameters = new global::System.Collections.Generic.List<StringStringProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"actionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string actionId
  {
    get { return _actionId; }
    set { _actionId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<StringStringProto> parameters
  {
    get { return _parameters; }
  }
}

}
