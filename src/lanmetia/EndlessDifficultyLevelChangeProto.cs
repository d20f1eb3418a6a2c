/*
 * A protobuf-net message with two required integers at tags 1 and 2, followed by a repeated list
 * of EndlessStageBriefInfoProto entries at tag 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndlessDifficultyLevelChangeProto")]
	public class EndlessDifficultyLevelChangeProto : global::ProtoBuf.IExtensible
	{
    private int _difficulty;
    private int _level;
    /// <summary>
    /// Readonly and created with the object, so stageList cannot be null. protobuf-net adds each
    /// decoded entry to whatever the list already holds, so decoding into a reused instance keeps
    /// the old entries ahead of the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EndlessStageBriefInfoProto> _stageList = new global::System.Collections.Generic.List<EndlessStageBriefInfoProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int difficulty
  {
    get { return _difficulty; }
    set { _difficulty = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// Entries are written one per element, in list order, as length-prefixed sub-messages.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, Name=@"stageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<EndlessStageBriefInfoProto> stageList
  {
    get { return _stageList; }
  }
}

}
