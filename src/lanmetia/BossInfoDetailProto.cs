/*
 * Defines a protobuf-net message for one rankId and bigStageId pair, holding a repeated integer
 * list sentLevels and a repeated list of BossSmallStageDetailProto entries. BossInfoProto collects
 * these in its own detail list, so a full payload nests BossInfoProto, then this type, then the
 * small-stage entries.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoDetailProto")]
	public class BossInfoDetailProto : global::ProtoBuf.IExtensible
	{
    private int _rankId;
    private int _bigStageId;
    private readonly global::System.Collections.Generic.List<int> _sentLevels = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<BossSmallStageDetailProto> _detail = new global::System.Collections.Generic.List<BossSmallStageDetailProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rankId
  {
    get { return _rankId; }
    set { _rankId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int bigStageId
  {
    get { return _bigStageId; }
    set { _bigStageId = value; }
  }
  /// <summary>
  /// Repeated ints without IsPacked, so each value is written with its own tag 3 key. Duplicates
  /// are kept as sent, and order is preserved.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"sentLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public global::System.Collections.Generic.List<int> sentLevels
  {
    get { return _sentLevels; }
  }
  /// <summary>
  /// Get-only, so a reader appends entries to this list. An empty list writes nothing at tag 4.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BossSmallStageDetailProto> detail
  {
    get { return _detail; }
  }
}

}
