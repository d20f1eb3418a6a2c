/*
 * Request naming a store and an entry in it through two required varints, storeId under field 1
 * and id under field 2; with both set to 5 the body is 08 05 10 05.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreBuyItemRequestProto")]
	public class StoreBuyItemRequestProto : global::ProtoBuf.IExtensible
	{
    private int _storeId;
    private int _id;
    /// <summary>
    /// Holds any unrecognized fields read from the wire so they survive a re-send; it is null until
    /// requested.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"storeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int storeId
  {
    get { return _storeId; }
    set { _storeId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
}

}
