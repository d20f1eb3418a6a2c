/*
 * Reports the outcome of an exchange reset as a protobuf message: a required result code followed
 * by the same three counters RelicPalaceInfoProto carries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResetExchangeResponseProto")]
	public class ResetExchangeResponseProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// result is required, so a zero code is still written as key 0x08 and byte 0x00.
    /// </summary>
    private int _result;
    /// <summary>
    /// The counters sit at tags 2 to 4 here but 1 to 3 in RelicPalaceInfoProto, so values must be
    /// copied between the two by property name, not by tag.
    /// </summary>
    private int _resetTimes;
    private int _beliefExchangeTimes;
    private int _diamondExchangeTimes;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int resetTimes
  {
    get { return _resetTimes; }
    set { _resetTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beliefExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefExchangeTimes
  {
    get { return _beliefExchangeTimes; }
    set { _beliefExchangeTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"diamondExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamondExchangeTimes
  {
    get { return _diamondExchangeTimes; }
    set { _diamondExchangeTimes = value; }
  }
}

}
