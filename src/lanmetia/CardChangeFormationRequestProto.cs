/*
 * Defines a protobuf-net message whose sole member is an optional nested FormationProto at tag 1.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardChangeFormationRequestProto")]
	public class CardChangeFormationRequestProto : global::ProtoBuf.IExtensible
	{
    private FormationProto _newformation = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Null by default and not written while null. A request serialized with nothing set carries no
  /// tag 1 and decodes with newformation still null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public FormationProto newformation
  {
    get { return _newformation; }
    set { _newformation = value; }
  }
}

}
