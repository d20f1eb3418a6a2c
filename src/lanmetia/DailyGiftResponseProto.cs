/*
 * Protobuf-net message with two required ints, result at tag 1 and level at tag 2, followed by a
 * repeated ActivityItemProto list at tag 3. Both ints are written even when zero; the list is
 * written only if it has entries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyGiftResponseProto")]
	public class DailyGiftResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private int _level;
    /// <summary>
    /// Getter-only and readonly, so decoding into an instance that already holds items appends to
    /// them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityItemProto> _items = new global::System.Collections.Generic.List<ActivityItemProto>();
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityItemProto> items
  {
    get { return _items; }
  }
}

}
