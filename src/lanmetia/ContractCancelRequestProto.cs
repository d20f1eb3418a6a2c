/*
 * Protobuf-net message of two required ints and one required bool at tags 1 to 3. All three are
 * settable and all are written every time, including zero and false values.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContractCancelRequestProto")]
	public class ContractCancelRequestProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    private bool _isMain;
    private int _playerId;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  /// <summary>
  /// isMain sits between the two ids on the wire as tag 2. It is a plain flag, with no logic here
  /// linking it to mainId or playerId.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isMain", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isMain
  {
    get { return _isMain; }
    set { _isMain = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int playerId
  {
    get { return _playerId; }
    set { _playerId = value; }
  }
}

}
