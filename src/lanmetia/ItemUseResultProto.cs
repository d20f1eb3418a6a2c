/*
 * Reports an int result, an optional IntIntProto, and two repeated IntIntProto lists, all of which
 * use the same pair shape.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemUseResultProto")]
	public class ItemUseResultProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private IntIntProto _useInfo;
    /// <summary>
    /// The lists are readonly and created with the object, so they are never null; callers add to
    /// them instead of assigning, and protobuf-net fills them in place when reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _getItems = new global::System.Collections.Generic.List<IntIntProto>();
    private readonly global::System.Collections.Generic.List<IntIntProto> _relicItems = new global::System.Collections.Generic.List<IntIntProto>();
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public IntIntProto useInfo
  {
    get { return _useInfo; }
    set { _useInfo = value; }
  }
  /// <summary>
  /// A repeated field has no IsRequired flag, so an empty list writes nothing. Reading into an
  /// object that already holds entries adds the incoming ones after them.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"getItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<IntIntProto> getItems
  {
    get { return _getItems; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"relicItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<IntIntProto> relicItems
  {
    get { return _relicItems; }
  }
}

}
