/*
 * Three required int32 fields (result, curBreakRank and weaponId) form one protobuf-net message,
 * each written as a varint under tags 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyBreakResponseProto")]
	public class AlchemyBreakResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _curBreakRank;
    private int _weaponId;
    /// <summary>
    /// Holds any fields read from the stream whose tags this class does not declare, so they
    /// survive a decode and re-encode. GetExtensionObject creates the holder only when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// IsRequired makes the value be written even when it is 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"curBreakRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curBreakRank
  {
    get { return _curBreakRank; }
    set { _curBreakRank = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int weaponId
  {
    get { return _weaponId; }
    set { _weaponId = value; }
  }
}

}
