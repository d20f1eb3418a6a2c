/*
 * Answers a PvE stage start with a result code, the stageId and rankId, and a long seed, all four
 * as required fields of a protobuf-net message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StagePveBeginResponseProto")]
	public class StagePveBeginResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _stageId;
    private int _rankId;
    /// <summary>
    /// seed is 64-bit and written as a varint, so its size on the wire depends on the value. For
    /// example, 1 encodes in one byte, while -1 takes the full ten bytes.
    /// </summary>
    private long _seed;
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int stageId
  {
    get { return _stageId; }
    set { _stageId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankId
  {
    get { return _rankId; }
    set { _rankId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long seed
  {
    get { return _seed; }
    set { _seed = value; }
  }
}

}
