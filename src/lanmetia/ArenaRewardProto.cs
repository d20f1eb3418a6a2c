/*
 * Three required reward values, two int32 and one double, in a single protobuf-net message under
 * tags 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaRewardProto")]
	public class ArenaRewardProto : global::ProtoBuf.IExtensible
	{
    private int _arenaGoldReward;
    /// <summary>
    /// Uses double while the neighbouring rewards are int, so fractional or very large values fit
    /// here. Being required, a 0 is still written.
    /// </summary>
    private double _goldsReward;
    private int _rebornStone;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// The key byte for tag 1 as a varint is (1 &lt;&lt; 3) | 0 = 0x08. A value of 150 then follows
  /// as 0x96 0x01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"arenaGoldReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int arenaGoldReward
  {
    get { return _arenaGoldReward; }
    set { _arenaGoldReward = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"goldsReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public double goldsReward
  {
    get { return _goldsReward; }
    set { _goldsReward = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rebornStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rebornStone
  {
    get { return _rebornStone; }
    set { _rebornStone = value; }
  }
}

}
