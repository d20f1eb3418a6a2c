/*
 * A protobuf-net message carrying a required integer result and an optional nested RewardProto.
 * Fields are matched on the wire by tag number; the Name values only label them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementGetRewardProto")]
	public class AchievementGetRewardProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    private RewardProto _reward = null;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Holds fields with unknown tags, so they are kept when a newer sender adds fields;
    /// createIfMissing allocates the store on demand.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// Left null by default and omitted from output while null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public RewardProto reward
  {
    get { return _reward; }
    set { _reward = value; }
  }
}

}
