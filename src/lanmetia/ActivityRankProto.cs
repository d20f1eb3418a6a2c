using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRankProto")]
	public class ActivityRankProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    /// <summary>
    /// Holds a single ActivityRankItemProto, not a list; null means field 2 was absent.
    /// </summary>
    private ActivityRankItemProto _items = null;
    /// <summary>
    /// The rankDetail rows keep the order they were sent in; nothing here sorts them by rank.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityRankDetailProto> _rankDetail = new global::System.Collections.Generic.List<ActivityRankDetailProto>();
    private readonly global::System.Collections.Generic.List<ActivityRankRewardsProto> _rewards = new global::System.Collections.Generic.List<ActivityRankRewardsProto>();
    /// <summary>
    /// Same type as the rankDetail rows but stored apart from them; it may be null even when
    /// rankDetail has entries.
    /// </summary>
    private ActivityRankDetailProto _playerRankInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityRankItemProto items
  {
    get { return _items; }
    set { _items = value; }
  }
  [global::ProtoBuf.ProtoMember(3, Name=@"rankDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityRankDetailProto> rankDetail
  {
    get { return _rankDetail; }
  }
  [global::ProtoBuf.ProtoMember(4, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<ActivityRankRewardsProto> rewards
  {
    get { return _rewards; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityRankDetailProto playerRankInfo
  {
    get { return _playerRankInfo; }
    set { _playerRankInfo = value; }
  }
}

}
