/*
 * A protobuf-net message grouping achievement items under a required integer type, with the items
 * as a repeated field. Unknown tags are held in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementSeriesProto")]
	public class AchievementSeriesProto : global::ProtoBuf.IExtensible
	{
    private int _type;
    /// <summary>
    /// Get-only and created up front; decoded AchievementItemProto entries are appended here in
    /// arrival order, and an empty series leaves it empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AchievementItemProto> _items = new global::System.Collections.Generic.List<AchievementItemProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required, so a type of 0 is still written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<AchievementItemProto> items
  {
    get { return _items; }
  }
}

}
