/*
 * Declares a protobuf-net message with required unionId, unionGold, lastQuitTime and
 * bossChallengeTime numbers, two required flags, and a repeated list of integer ids under tag 4.
 * Of the seven fields, only that list can be absent on the wire. The others are written even at 0
 * or false.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionInfoProto")]
	public class UnionInfoProto : global::ProtoBuf.IExtensible
	{
    private int _unionId;
    private int _unionGold;
    /// <summary>
    /// This 64-bit value is kept exactly as sent, with no unit or conversion applied to it.
    /// </summary>
    private long _lastQuitTime;
    /// <summary>
    /// The list is never null and is filled by appending. The same id can appear more than once,
    /// because a List keeps duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _unionApplyId = new global::System.Collections.Generic.List<int>();
    private int _bossChallengeTime;
    private bool _bossBoxHited;
    private bool _bossUnionGold;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int unionId
  {
    get { return _unionId; }
    set { _unionId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int unionGold
  {
    get { return _unionGold; }
    set { _unionGold = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lastQuitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long lastQuitTime
  {
    get { return _lastQuitTime; }
    set { _lastQuitTime = value; }
  }
  /// <summary>
  /// This is an unpacked repeated field: each id gets its own tag-4 entry, so ten ids cost ten tags
  /// plus their varints.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"unionApplyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> unionApplyId
  {
    get { return _unionApplyId; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bossChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bossChallengeTime
  {
    get { return _bossChallengeTime; }
    set { _bossChallengeTime = value; }
  }
  /// <summary>
  /// Both flags encode as a one-byte 0 or 1 and are always written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"bossBoxHited", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool bossBoxHited
  {
    get { return _bossBoxHited; }
    set { _bossBoxHited = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"bossUnionGold", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool bossUnionGold
  {
    get { return _bossUnionGold; }
    set { _bossUnionGold = value; }
  }
}

}
