/*
 * Protobuf-net message of six required ints: a card instance id at tag 1, followed by five train
 * values at tags 2 to 6. All six are written on every serialization, so a receiver always sees
 * each tag, with zero where the sender left a field unset.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardStrengthenResultProto")]
	public class CardStrengthenResultProto : global::ProtoBuf.IExtensible
	{
    private int _cardInstId;
    /// <summary>
    /// The five train fields share one shape: a private int, a public get/set property and a
    /// required varint. Adding another field needs a new, unused tag number. Reusing tags 1 to 6
    /// would make readers built against this layout put the value in the wrong field.
    /// </summary>
    private int _AGITrain;
    private int _ATKTrain;
    private int _DEFTrain;
    private int _HPTrain;
    private int _MIGTrain;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int cardInstId
  {
    get { return _cardInstId; }
    set { _cardInstId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AGITrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int AGITrain
  {
    get { return _AGITrain; }
    set { _AGITrain = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ATKTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ATKTrain
  {
    get { return _ATKTrain; }
    set { _ATKTrain = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DEFTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int DEFTrain
  {
    get { return _DEFTrain; }
    set { _DEFTrain = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"HPTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int HPTrain
  {
    get { return _HPTrain; }
    set { _HPTrain = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"MIGTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int MIGTrain
  {
    get { return _MIGTrain; }
    set { _MIGTrain = value; }
  }
}

}
