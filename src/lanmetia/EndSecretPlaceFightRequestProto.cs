/*
 * A protobuf-net request with a required integer at tag 1 and an optional BattleDetailInfoProto
 * sub-message at tag 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndSecretPlaceFightRequestProto")]
	public class EndSecretPlaceFightRequestProto : global::ProtoBuf.IExtensible
	{
    private int _currentFloor;
    /// <summary>
    /// Null until assigned. While it is null, tag 2 is not written, and a decoded request without
    /// tag 2 leaves it null.
    /// </summary>
    private BattleDetailInfoProto _battleInfo;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentFloor
  {
    get { return _currentFloor; }
    set { _currentFloor = value; }
  }
  /// <summary>
  /// DefaultValue(null) marks null as the default, so only an assigned battleInfo reaches the
  /// stream, nested as a length-prefixed message.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
}

}
