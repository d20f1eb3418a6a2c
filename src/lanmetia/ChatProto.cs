/*
 * Protobuf-net message with three required numbers (tabId, sendTime, playerId) and two optional
 * strings. The numbers are always written. The strings are written only when they differ from
 * their default of an empty string.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatProto")]
	public class ChatProto : global::ProtoBuf.IExtensible
	{
    private int _tabId;
    /// <summary>
    /// Initialized to the empty string, so a message decoded without tag 2 or 3 yields "" rather
    /// than null. Assigning "" makes the field vanish from the wire.
    /// </summary>
    private string _playerName = "";
    private string _content = "";
    private long _sendTime;
    private int _playerId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string playerName
  {
    get { return _playerName; }
    set { _playerName = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string content
  {
    get { return _content; }
    set { _content = value; }
  }
  /// <summary>
  /// Stored as a 64-bit varint; the class does no conversion, so the unit is set by whoever fills
  /// it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long sendTime
  {
    get { return _sendTime; }
    set { _sendTime = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerId
  {
    get { return _playerId; }
    set { _playerId = value; }
  }
}

}
