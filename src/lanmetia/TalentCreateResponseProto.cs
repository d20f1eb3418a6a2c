/*
 * Declares a protobuf-net message with four required integer fields, result, id, talent and tabId,
 * tagged 1 to 4. The serializer reads and writes them through the attributes alone, and no code
 * here builds or checks the values. Unknown fields met while reading are kept in the extension
 * object, so a later write can send them back.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentCreateResponseProto")]
	public class TalentCreateResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _id;
    private long _talent;
    private int _tabId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// IsRequired makes the serializer write this field even when it is 0. TwosComplement encodes it
  /// as a plain varint, so a negative value such as -1 takes ten bytes on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long talent
  {
    get { return _talent; }
    set { _talent = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
}

}
