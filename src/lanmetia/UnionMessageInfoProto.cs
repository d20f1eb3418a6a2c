/*
 * Declares a protobuf-net message with a required integer type, a required info string and a
 * required 64-bit time, tagged 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionMessageInfoProto")]
	public class UnionMessageInfoProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// type starts at 0 and is sent even at 0.
    /// </summary>
    private int _type;
    private string _info;
    /// <summary>
    /// time is a long rather than an int, so values past 2,147,483,647 fit. It is sent as a varint
    /// whose size grows with the value.
    /// </summary>
    private long _time;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string info
  {
    get { return _info; }
    set { _info = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long time
  {
    get { return _time; }
    set { _time = value; }
  }
}

}
