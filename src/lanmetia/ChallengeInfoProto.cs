/*
 * Protobuf-net message of four required ints at tags 1 to 4, each with a getter and setter. Every
 * field is written on each serialization, so a zero count is sent explicitly rather than left out.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeInfoProto")]
	public class ChallengeInfoProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _battleTimes;
    private int _buyTimes;
    /// <summary>
    /// totalTimes is stored on its own and not computed from battleTimes or buyTimes. A sender must
    /// set it explicitly, or it goes out as zero.
    /// </summary>
    private int _totalTimes;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Unknown tags read from the wire are kept here, so such a message can be re-sent without
    /// losing them.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleTimes
  {
    get { return _battleTimes; }
    set { _battleTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int buyTimes
  {
    get { return _buyTimes; }
    set { _buyTimes = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"totalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int totalTimes
  {
    get { return _totalTimes; }
    set { _totalTimes = value; }
  }
}

}
