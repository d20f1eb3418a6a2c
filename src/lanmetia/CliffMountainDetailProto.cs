/*
 * Protobuf-net message with three required scalars at tags 1 to 3 and an optional nested
 * CliffMountainMineDetailProto at tag 4. The nested message is written as a length-delimited
 * sub-message only when it is not null.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CliffMountainDetailProto")]
	public class CliffMountainDetailProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private bool _isOpen;
    private long _freeTime;
    /// <summary>
    /// Null by default, matching DefaultValue(null). A message decoded without tag 4 leaves this
    /// field null, so readers must check for null first.
    /// </summary>
    private CliffMountainMineDetailProto _mineDetail = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// A bool is a one-byte varint, written even when false because it is required.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isOpen
  {
    get { return _isOpen; }
    set { _isOpen = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"freeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long freeTime
  {
    get { return _freeTime; }
    set { _freeTime = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mineDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public CliffMountainMineDetailProto mineDetail
  {
    get { return _mineDetail; }
    set { _mineDetail = value; }
  }
}

}
