/*
 * Protobuf-net message with seven fields: five required ints encoded as varints, a required double
 * and an optional string. All required fields are written even when zero, and newDamageBig is
 * skipped while it equals "". Unknown fields read from the wire are held in the extension object
 * and written back when the message is serialized again.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossEndBattleResponseProto")]
	public class GuildBossEndBattleResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private double _newDamage;
    /// <summary>
    /// Starts as "" so it matches its DefaultValue and stays off the wire until it is set to a
    /// non-empty string.
    /// </summary>
    private string _newDamageBig = "";
    private int _unionGold;
    private int _instId;
    private int _challengeNum;
    private int _contributePoints;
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
  /// A fixed 8-byte double, unlike the varint ints around it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public double newDamage
  {
    get { return _newDamage; }
    set { _newDamage = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string newDamageBig
  {
    get { return _newDamageBig; }
    set { _newDamageBig = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int unionGold
  {
    get { return _unionGold; }
    set { _unionGold = value; }
  }
  /// <summary>
  /// instId is field 5 here but field 1 in GuildBossEndBattleRequestProto. Field numbers must not
  /// be assumed to line up between the two messages.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int instId
  {
    get { return _instId; }
    set { _instId = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int challengeNum
  {
    get { return _challengeNum; }
    set { _challengeNum = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"contributePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contributePoints
  {
    get { return _contributePoints; }
    set { _contributePoints = value; }
  }
}

}
