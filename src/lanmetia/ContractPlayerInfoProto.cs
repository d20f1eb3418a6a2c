/*
 * Protobuf-net message with fourteen fields at tags 1 to 14: ints, longs, bools and one optional
 * string. Thirteen fields are required and always written, so every serialized instance carries
 * them, even at zero or false. Only playerName at tag 2 is optional, and it is left out when it
 * equals the empty string. Unknown tags read from the wire go to the extension object and are
 * written back on re-serialization.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContractPlayerInfoProto")]
	public class ContractPlayerInfoProto : global::ProtoBuf.IExtensible
	{
    private int _playerId;
    /// <summary>
    /// Starts as the empty string, so a decoded message without tag 2 gives "" instead of null.
    /// Setting null leaves the field off the wire, and decoding that output into a new instance
    /// gives "".
    /// </summary>
    private string _playerName = "";
    private int _reborns;
    private int _recharge;
    private int _provideDiamond;
    private int _contractLevel;
    /// <summary>
    /// isContract and isApproved are separate required flags. Nothing here ties one to the other or
    /// to contractId, so any pair of values can be sent.
    /// </summary>
    private bool _isContract;
    /// <summary>
    /// cancelTime, offLineTime and signTime are 64-bit values stored as sent. The class applies no
    /// clock or unit conversion, so comparing them with a local time needs the unit the sender
    /// used.
    /// </summary>
    private long _cancelTime;
    private long _offLineTime;
    private bool _isApproved;
    private int _contractId;
    private long _signTime;
    private bool _inGame;
    private int _vipLevel;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerId
  {
    get { return _playerId; }
    set { _playerId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string playerName
  {
    get { return _playerName; }
    set { _playerName = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int reborns
  {
    get { return _reborns; }
    set { _reborns = value; }
  }
  /// <summary>
  /// Encoded with TwosComplement, so a negative value takes ten bytes, while zero and small
  /// positives take one.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int recharge
  {
    get { return _recharge; }
    set { _recharge = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"provideDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int provideDiamond
  {
    get { return _provideDiamond; }
    set { _provideDiamond = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"contractLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contractLevel
  {
    get { return _contractLevel; }
    set { _contractLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isContract
  {
    get { return _isContract; }
    set { _isContract = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"cancelTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long cancelTime
  {
    get { return _cancelTime; }
    set { _cancelTime = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"offLineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long offLineTime
  {
    get { return _offLineTime; }
    set { _offLineTime = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"isApproved", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isApproved
  {
    get { return _isApproved; }
    set { _isApproved = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"contractId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contractId
  {
    get { return _contractId; }
    set { _contractId = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"signTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long signTime
  {
    get { return _signTime; }
    set { _signTime = value; }
  }
  [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool inGame
  {
    get { return _inGame; }
    set { _inGame = value; }
  }
  /// <summary>
  /// The highest tag in use is 14, so a new field needs tag 15 or above to avoid clashing with
  /// existing data.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int vipLevel
  {
    get { return _vipLevel; }
    set { _vipLevel = value; }
  }
}

}
