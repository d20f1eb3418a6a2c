/*
 * Wraps a single required int as field 1, sent even when it is zero, with unknown fields kept in
 * the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MysteryStoneOriginalChangeProto")]
	public class MysteryStoneOriginalChangeProto : global::ProtoBuf.IExtensible
	{
    private int _mysteryStoneOriginal;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// The value is stored as given; nothing here checks its range or sign.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mysteryStoneOriginal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mysteryStoneOriginal
  {
    get { return _mysteryStoneOriginal; }
    set { _mysteryStoneOriginal = value; }
  }
}

}
