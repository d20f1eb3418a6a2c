/*
 * A protobuf-net message made of five integer fields at tags 1 to 5. Each is marked required, so
 * it is written to the stream even when its value is zero. Fields this contract does not declare
 * are kept in an extension object, so they survive a decode followed by a re-encode.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyStageAttackRequestProto")]
	public class DailyStageAttackRequestProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Backing fields start at zero, and each one maps to one tagged property below.
    /// </summary>
    private int _activityId;
    private int _difficulty;
    private int _formationId;
    private int _attackType;
    private int _useItemId;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls to store or fetch unrecognized fields.
    /// The helper creates the holder lazily, and only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int activityId
  {
    get { return _activityId; }
    set { _activityId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int difficulty
  {
    get { return _difficulty; }
    set { _difficulty = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int formationId
  {
    get { return _formationId; }
    set { _formationId = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int attackType
  {
    get { return _attackType; }
    set { _attackType = value; }
  }
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"useItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int useItemId
  {
    get { return _useItemId; }
    set { _useItemId = value; }
  }
}

}
