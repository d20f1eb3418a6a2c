/*
 * Defines a protobuf-net message pairing a required integer, block, at tag 1 with an optional
 * nested ItemProto at tag 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BlockItemProto")]
	public class BlockItemProto : global::ProtoBuf.IExtensible
	{
    private int _block;
    private ItemProto _item = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int block
  {
    get { return _block; }
    set { _block = value; }
  }
  /// <summary>
  /// Null by default and skipped on write while null. A message read without tag 2 leaves item
  /// null, so readers must check it before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ItemProto item
  {
    get { return _item; }
    set { _item = value; }
  }
}

}
