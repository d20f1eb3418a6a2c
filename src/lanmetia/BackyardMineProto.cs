/*
 * Pairs a list of BackyardMineDetailProto with a required long getBackyardMineTime.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BackyardMineProto")]
	public class BackyardMineProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Repeated tag 1. protobuf-net appends decoded entries, so merging the same data twice into
    /// one instance duplicates them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BackyardMineDetailProto> _backyardMineDetail = new global::System.Collections.Generic.List<BackyardMineDetailProto>();
    private long _getBackyardMineTime;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, Name=@"backyardMineDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BackyardMineDetailProto> backyardMineDetail
  {
    get { return _backyardMineDetail; }
  }
  /// <summary>
  /// A long encoded as a varint under tag 2. A value larger than int.MaxValue, such as
  /// 3,000,000,000, takes five bytes instead of failing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"getBackyardMineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long getBackyardMineTime
  {
    get { return _getBackyardMineTime; }
    set { _getBackyardMineTime = value; }
  }
}

}
