/*
 * Protobuf-net message with a required int result, an optional nested GuildBossRewardBoxProto and
 * two more required ints. The nested reward is written only when it is non-null, while result,
 * boxId and unionGold are always written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossGetRewardResponseProto")]
	public class GuildBossGetRewardResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// Field 2 sits between required fields 1 and 3. Protobuf-net writes fields in number order, so
    /// when reward is present it lands between them on the wire.
    /// </summary>
    private GuildBossRewardBoxProto _reward;
    private int _boxId;
    private int _unionGold;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public GuildBossRewardBoxProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
  /// <summary>
  /// Stored separately from reward.id; the class does not keep the two in step.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"boxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int boxId
  {
    get { return _boxId; }
    set { _boxId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int unionGold
  {
    get { return _unionGold; }
    set { _unionGold = value; }
  }
}

}
