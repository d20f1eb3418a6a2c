/*
 * Declares a protobuf-net message with a required name string under tag 1 and a required integer
 * icon under tag 2.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionCreateRequestProto")]
	public class UnionCreateRequestProto : global::ProtoBuf.IExtensible
	{
    private string _name;
    private int _icon;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// No length or content check is made on name here. Whatever string a caller sets is encoded as
  /// UTF-8 as it stands.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int icon
  {
    get { return _icon; }
    set { _icon = value; }
  }
}

}
