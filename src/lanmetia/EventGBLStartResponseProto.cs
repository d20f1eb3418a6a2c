/*
 * Protobuf-net message with four required int fields, all varint-encoded and always written even
 * when zero. It also has an extension object for fields it does not recognize.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventGBLStartResponseProto")]
	public class EventGBLStartResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _battleTimes;
    private int _GoldRatio;
    private int _timeAllowed;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// With createIfMissing false this returns the current store, which stays null until unknown
    /// data has been read or an extension has been added.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleTimes
  {
    get { return _battleTimes; }
    set { _battleTimes = value; }
  }
  /// <summary>
  /// Encoded as a varint like the other ints. Because IsRequired is set, a value of 0 still
  /// produces a two-byte field.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GoldRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int GoldRatio
  {
    get { return _GoldRatio; }
    set { _GoldRatio = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"timeAllowed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int timeAllowed
  {
    get { return _timeAllowed; }
    set { _timeAllowed = value; }
  }
}

}
