/*
 * Protobuf-net message of three required ints and one required bool at tags 1 to 4, each with a
 * getter and setter and each written on every serialization.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContractApproveProto")]
	public class ContractApproveProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    private int _contractId;
    private int _playerId;
    private bool _isAgree;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Holds fields that arrive on the wire with tags other than 1 to 4.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contractId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contractId
  {
    get { return _contractId; }
    set { _contractId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerId
  {
    get { return _playerId; }
    set { _playerId = value; }
  }
  /// <summary>
  /// Written as a varint of 0 or 1 even when false, so a message from this serializer carries an
  /// explicit value rather than an omitted field.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isAgree", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isAgree
  {
    get { return _isAgree; }
    set { _isAgree = value; }
  }
}

}
