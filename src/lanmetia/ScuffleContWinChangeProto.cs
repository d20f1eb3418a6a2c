/*
 * Carries two required integers, contWinNum under tag 1 and maxContWinNum under tag 2, and both
 * are always written. Nothing in the class keeps contWinNum at or below maxContWinNum, so a reader
 * gets whatever the sender set.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScuffleContWinChangeProto")]
	public class ScuffleContWinChangeProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Encoded as a varint; for example, 300 becomes 0xAC 0x02 after the key 0x08.
    /// </summary>
    private int _contWinNum;
    private int _maxContWinNum;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int contWinNum
  {
    get { return _contWinNum; }
    set { _contWinNum = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"maxContWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int maxContWinNum
  {
    get { return _maxContWinNum; }
    set { _maxContWinNum = value; }
  }
}

}
