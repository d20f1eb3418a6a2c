/*
 * Defines a protobuf-net message with a required integer at tag 1, an optional nested
 * BattleDetailInfoProto at tag 2 and a required boolean at tag 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefFightEndRequestProto")]
	public class BeliefFightEndRequestProto : global::ProtoBuf.IExtensible
	{
    private int _index;
    private BattleDetailInfoProto _battleInfo = null;
    private bool _isBribe;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Returns the store for tags this contract doesn't declare, creating it on first need when
    /// createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index
  {
    get { return _index; }
    set { _index = value; }
  }
  /// <summary>
  /// Optional with a null default, so nothing is written for tag 2 while it is null, and a reader
  /// that gets no tag 2 keeps null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BattleDetailInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }
  /// <summary>
  /// Required, so it is written even when false.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isBribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isBribe
  {
    get { return _isBribe; }
    set { _isBribe = value; }
  }
}

}
