/*
 * Carries a required result code and a required battleTimes count as a two-field protobuf message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResetMinerResponseProto")]
	public class ResetMinerResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _battleTimes;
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
  /// battleTimes uses a plain varint, so counts below 128 take one byte and 128 takes two, 0x80
  /// 0x01; no range is kept here.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleTimes
  {
    get { return _battleTimes; }
    set { _battleTimes = value; }
  }
}

}
