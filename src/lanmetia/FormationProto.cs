/*
 * Protobuf-net message pairing a required int formationId with an optional nested
 * VariableValuesProto. FormationsProto holds a list of these.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FormationProto")]
	public class FormationProto : global::ProtoBuf.IExtensible
	{
    private int _formationId;
    /// <summary>
    /// Null by default and left out of the output while null, so a decoded formation may have no
    /// slotCards at all.
    /// </summary>
    private VariableValuesProto _slotCards;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Always written, so a formationId of 0 still appears on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int formationId
  {
    get { return _formationId; }
    set { _formationId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"slotCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public VariableValuesProto slotCards
  {
    get { return _slotCards; }
    set { _slotCards = value; }
  }
}

}
