/*
 * Declares a two-field protobuf-net message. Both fields, id and levelup, are required 32-bit
 * integers tagged 1 and 2 and written as plain varints.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentLevelupRequestProto")]
	public class TalentLevelupRequestProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _levelup;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// This is an explicit implementation, so the extension store is reachable only through
    /// IExtensible. The store is created lazily, only when the serializer asks with createIfMissing
    /// set.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int levelup
  {
    get { return _levelup; }
    set { _levelup = value; }
  }
}

}
