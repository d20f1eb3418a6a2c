/*
 * Pairs two required ints as fields 1 and 2, a shape that ItemSoldResultProto and
 * ItemUseResultProto reuse for their nested and repeated entries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IntIntProto")]
	public class IntIntProto : global::ProtoBuf.IExtensible
	{
    private int _intValue1;
    private int _intValue2;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Field numbers 1 and 2 are the wire identity, so renaming the properties is harmless but
  /// renumbering breaks every peer.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"intValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int intValue1
  {
    get { return _intValue1; }
    set { _intValue1 = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"intValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int intValue2
  {
    get { return _intValue2; }
    set { _intValue2 = value; }
  }
}

}
