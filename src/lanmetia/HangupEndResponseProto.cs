/*
 * Holds a reply with an int result and two long values. All three are required, so protobuf-net
 * writes each one even when it is zero, and fields it does not know land in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HangupEndResponseProto")]
	public class HangupEndResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private long _currentHangupTime;
    private long _endTime;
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
  /// TwosComplement is a plain varint, so a negative long costs ten bytes on the wire; switching to
  /// ZigZag would change the encoding and break peers.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentHangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long currentHangupTime
  {
    get { return _currentHangupTime; }
    set { _currentHangupTime = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
}

}
