/*
 * Protobuf-net message with a required int and a repeated list of FormationProto. The list is
 * created in the field initializer and filled in place during deserialization.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FormationsProto")]
	public class FormationsProto : global::ProtoBuf.IExtensible
	{
    private int _lastUsedFormationId;
    /// <summary>
    /// The class keeps no link between lastUsedFormationId and these entries; each is set on its
    /// own. Each entry is written as its own length-delimited field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FormationProto> _formations = new global::System.Collections.Generic.List<FormationProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lastUsedFormationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int lastUsedFormationId
  {
    get { return _lastUsedFormationId; }
    set { _lastUsedFormationId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"formations", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<FormationProto> formations
  {
    get { return _formations; }
  }
}

}
