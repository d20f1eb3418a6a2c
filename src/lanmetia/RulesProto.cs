/*
 * Groups a required realmLevel with a repeated list of RulesIdProto entries. Each entry is written
 * as its own length-delimited sub-message under tag 2, in list order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RulesProto")]
	public class RulesProto : global::ProtoBuf.IExtensible
	{
    private int _realmLevel;
    /// <summary>
    /// Getter-only and created up front, so the collection is never null. An empty list produces no
    /// tag 2 bytes and reads back as an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RulesIdProto> _detail = new global::System.Collections.Generic.List<RulesIdProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"realmLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int realmLevel
  {
    get { return _realmLevel; }
    set { _realmLevel = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RulesIdProto> detail
  {
    get { return _detail; }
  }
}

}
