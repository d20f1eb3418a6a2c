/*
 * Defines a protobuf-net message of four required varint integers at tags 1 to 4: result, type,
 * battleTimes and buyTimes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyTimesResponseProto")]
	public class BuyTimesResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _type;
    private int _battleTimes;
    private int _buyTimes;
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
  /// type is a plain int with no enum behind it here, so any value, including ones the reader
  /// doesn't know, passes through deserialization unchanged.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleTimes
  {
    get { return _battleTimes; }
    set { _battleTimes = value; }
  }
  /// <summary>
  /// buyTimes also appears in BossSmallStageDetailProto at tag 4. The two are separate fields in
  /// separate messages.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyTimes
  {
    get { return _buyTimes; }
    set { _buyTimes = value; }
  }
}

}
