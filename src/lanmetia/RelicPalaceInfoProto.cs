/*
 * Holds palace status as a protobuf message: three required counters, resetTimes,
 * beliefExchangeTimes and diamondExchangeTimes, followed by a repeated list of statue entries. The
 * same three counters also appear in ResetExchangeResponseProto, but there under tags 2 to 4
 * rather than 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicPalaceInfoProto")]
	public class RelicPalaceInfoProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// The counters are plain ints with no bounds kept here.
    /// </summary>
    private int _resetTimes;
    private int _beliefExchangeTimes;
    private int _diamondExchangeTimes;
    /// <summary>
    /// The statue list is readonly and never null; protobuf-net appends each RelicStatueProto it
    /// decodes from tag 4, each read as its own length-prefixed nested message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RelicStatueProto> _relicStatueInfo = new global::System.Collections.Generic.List<RelicStatueProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int resetTimes
  {
    get { return _resetTimes; }
    set { _resetTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beliefExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefExchangeTimes
  {
    get { return _beliefExchangeTimes; }
    set { _beliefExchangeTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diamondExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamondExchangeTimes
  {
    get { return _diamondExchangeTimes; }
    set { _diamondExchangeTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"relicStatueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RelicStatueProto> relicStatueInfo
  {
    get { return _relicStatueInfo; }
  }
}

}
