/*
 * Defines a protobuf-net message of five required varint integers at tags 1 to 5. index,
 * beliefThisRound and beliefDecrease share names with fields of BeliefProto. The message has no
 * list or nested message, so every serialized instance writes these five fields plus any unknown
 * ones held in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefUpgradeSturctureResponseProto")]
	public class BeliefUpgradeSturctureResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _index;
    private int _structureId;
    private int _beliefThisRound;
    private int _beliefDecrease;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Returns the store for tags this contract doesn't declare, creating it on first need when
    /// createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required, so a zero result is still written rather than omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index
  {
    get { return _index; }
    set { _index = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"structureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int structureId
  {
    get { return _structureId; }
    set { _structureId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefThisRound
  {
    get { return _beliefThisRound; }
    set { _beliefThisRound = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int beliefDecrease
  {
    get { return _beliefDecrease; }
    set { _beliefDecrease = value; }
  }
}

}
