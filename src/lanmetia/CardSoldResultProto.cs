/*
 * Protobuf-net message pairing a required double at tag 1 with a repeated RewardProto list at tag
 * 2. Because gold is marked required, it is written even when zero; the boxes list is written only
 * if it holds entries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardSoldResultProto")]
	public class CardSoldResultProto : global::ProtoBuf.IExtensible
	{
    private double _gold;
    /// <summary>
    /// Readonly, so decoding adds RewardProto items to this instance instead of swapping in a new
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RewardProto> _boxes = new global::System.Collections.Generic.List<RewardProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double gold
  {
    get { return _gold; }
    set { _gold = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"boxes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RewardProto> boxes
  {
    get { return _boxes; }
  }
}

}
