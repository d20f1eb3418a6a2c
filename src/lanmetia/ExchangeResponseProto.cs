/*
 * Protobuf-net message with three required ints, a required double and an optional string. The
 * four required fields are always written, and exchangeResult is written only when it differs from
 * "". Unrecognized fields are kept in the extension object, so re-serializing a received message
 * keeps them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeResponseProto")]
	public class ExchangeResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _exchangeType;
    private int _curExchangeTimes;
    private double _curConsume;
    /// <summary>
    /// The empty initial value matches the DefaultValue attribute, so a new instance does not write
    /// field 5.
    /// </summary>
    private string _exchangeResult = "";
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exchangeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int exchangeType
  {
    get { return _exchangeType; }
    set { _exchangeType = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"curExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curExchangeTimes
  {
    get { return _curExchangeTimes; }
    set { _curExchangeTimes = value; }
  }
  /// <summary>
  /// Unlike the int fields this is a double. It is written as 8 fixed bytes whatever its size, and
  /// fractional amounts survive.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"curConsume", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double curConsume
  {
    get { return _curConsume; }
    set { _curConsume = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exchangeResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string exchangeResult
  {
    get { return _exchangeResult; }
    set { _exchangeResult = value; }
  }
}

}
