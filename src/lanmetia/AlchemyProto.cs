/*
 * Groups a list of AlchemyFormulaProto with a long nextFreeTime into one protobuf-net message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyProto")]
	public class AlchemyProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Repeated tag 1. Decoding adds to this same list, so merging into an existing instance
    /// appends formulas after any already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AlchemyFormulaProto> _formula = new global::System.Collections.Generic.List<AlchemyFormulaProto>();
    private long _nextFreeTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<AlchemyFormulaProto> formula
  {
    get { return _formula; }
  }
  /// <summary>
  /// Encoded as a 64-bit varint, so values beyond the int range still fit. Being required, it is
  /// written even when 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nextFreeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long nextFreeTime
  {
    get { return _nextFreeTime; }
    set { _nextFreeTime = value; }
  }
}

}
