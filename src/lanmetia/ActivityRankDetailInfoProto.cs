using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRankDetailInfoProto")]
	public class ActivityRankDetailInfoProto : global::ProtoBuf.IExtensible
	{
    private int _rank;
    /// <summary>
    /// Stays null when the message has no field 2, so code that reads item must handle null.
    /// </summary>
    private RewardProto _item = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Written as a varint, so a negative rank would cost ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto item
  {
    get { return _item; }
    set { _item = value; }
  }
}

}
