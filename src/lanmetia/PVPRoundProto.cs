/*
 * Defines a protobuf-net message contract holding a required round number and an ordered list of
 * PVPActionProto entries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPRoundProto")]
	public class PVPRoundProto : global::ProtoBuf.IExtensible
	{
    private int _round;
    /// <summary>
    /// Readonly and created empty, so pvpActions is never null; deserialization adds each action in
    /// the order it appears on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PVPActionProto> _pvpActions = new global::System.Collections.Generic.List<PVPActionProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int round
  {
    get { return _round; }
    set { _round = value; }
  }
  /// <summary>
  /// Each action is written as a separate length-prefixed record tagged 0x12.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, Name=@"pvpActions", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<PVPActionProto> pvpActions
  {
    get { return _pvpActions; }
  }
}

}
