/*
 * A protobuf-net message pairing a required integer mainId with an optional nested
 * ActivityAnnounceItemProto. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityAnnounceProto")]
	public class ActivityAnnounceProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    /// <summary>
    /// Null by default and omitted while null, so readers must check it before use.
    /// </summary>
    private ActivityAnnounceItemProto _announce = null;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Stores unrecognised fields lazily, so they are written back when reserialized.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"announce", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityAnnounceItemProto announce
  {
    get { return _announce; }
    set { _announce = value; }
  }
}

}
