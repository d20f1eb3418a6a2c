/*
 * A protobuf-net message holding an optional ActivityDialItemProto, a required mainId and an
 * optional ActivityDialTotalInfoProto. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDialProto")]
	public class ActivityDialProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Despite the plural name this holds one ActivityDialItemProto, not a list, and is null when
    /// absent.
    /// </summary>
    private ActivityDialItemProto _items = null;
    private int _mainId;
    /// <summary>
    /// Optional and null by default, so callers must check it before reading totals.
    /// </summary>
    private ActivityDialTotalInfoProto _totalInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Lazily creates storage so unrecognised fields survive a round trip.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityDialItemProto items
  {
    get { return _items; }
    set { _items = value; }
  }
  /// <summary>
  /// Required, so mainId is written even when 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityDialTotalInfoProto totalInfo
  {
    get { return _totalInfo; }
    set { _totalInfo = value; }
  }
}

}
