/*
 * Protobuf-net message with two repeated fields and one required double. Tags 1 and 2 are lists
 * that start empty, and tag 3 is a plain value with a setter. Fields read with unknown tags are
 * kept in the extension object, so a round trip does not drop them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardOneButtonAwakeResultProto")]
	public class CardOneButtonAwakeResultProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// The getter-only lists are created once and never replaced, so they are never null.
    /// Deserialization appends into them, and an empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _removeCardInstIdList = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<IntIntProto> _cardInstIdAwakeTimeList = new global::System.Collections.Generic.List<IntIntProto>();
    private double _goldCost;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"removeCardInstIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> removeCardInstIdList
  {
    get { return _removeCardInstIdList; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"cardInstIdAwakeTimeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<IntIntProto> cardInstIdAwakeTimeList
  {
    get { return _cardInstIdAwakeTimeList; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"goldCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double goldCost
  {
    get { return _goldCost; }
    set { _goldCost = value; }
  }
}

}
