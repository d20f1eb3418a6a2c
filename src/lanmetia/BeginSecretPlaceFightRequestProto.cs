/*
 * Carries one required int, currentFloor, under tag 1.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeginSecretPlaceFightRequestProto")]
	public class BeginSecretPlaceFightRequestProto : global::ProtoBuf.IExtensible
	{
    private int _currentFloor;
    /// <summary>
    /// Keeps unknown tags, so a decode and re-encode through this type does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Written even when 0. A floor value of 1 encodes the whole message as two bytes, 0x08 0x01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentFloor
  {
    get { return _currentFloor; }
    set { _currentFloor = value; }
  }
}

}
