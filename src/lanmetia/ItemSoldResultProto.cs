/*
 * Returns an int result with an optional IntIntProto nested as field 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemSoldResultProto")]
	public class ItemSoldResultProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private IntIntProto _soldInfo;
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
  /// <summary>
  /// The nested pair is written as a length-prefixed submessage only when it is non-null, and a
  /// reader gets null when it is absent, so check it before reading its values.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"soldInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public IntIntProto soldInfo
  {
    get { return _soldInfo; }
    set { _soldInfo = value; }
  }
}

}
