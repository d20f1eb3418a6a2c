/*
 * Describes one AlchemyFormulaProto entry: three required ints and a repeated list of ItemProto
 * under tag 4. AlchemyProto and AlchemyResponseProto embed it as a nested message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyFormulaProto")]
	public class AlchemyFormulaProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _increaseType;
    private int _increaseNum;
    /// <summary>
    /// Each ItemProto is written as its own length-delimited record under tag 4, with key byte (4
    /// &lt;&lt; 3) | 2 = 0x22. An empty list emits no record.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemProto> _needItems = new global::System.Collections.Generic.List<ItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Varint encoding under TwosComplement: a value of 300 takes two bytes, while any negative
  /// number takes ten, so negative ids cost more on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"increaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int increaseType
  {
    get { return _increaseType; }
    set { _increaseType = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"increaseNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int increaseNum
  {
    get { return _increaseNum; }
    set { _increaseNum = value; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"needItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ItemProto> needItems
  {
    get { return _needItems; }
  }
}

}
