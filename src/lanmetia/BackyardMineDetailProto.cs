/*
 * Describes one mine entry with four required ints. BackyardMineProto and
 * BackyardMineUpgradeResponseProto both nest it.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BackyardMineDetailProto")]
	public class BackyardMineDetailProto : global::ProtoBuf.IExtensible
	{
    /// <summary>
    /// Fields are encoded by tag, not by name. Renaming this property keeps wire compatibility,
    /// while changing its tag number breaks it.
    /// </summary>
    private int _backyardMineId;
    private int _backyardMineType;
    private int _level;
    private int _curOutputNum;
    /// <summary>
    /// Unknown tags from a sender with more fields are kept here and written back out on re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"backyardMineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int backyardMineId
  {
    get { return _backyardMineId; }
    set { _backyardMineId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"backyardMineType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int backyardMineType
  {
    get { return _backyardMineType; }
    set { _backyardMineType = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }
  /// <summary>
  /// Varint under tag 4 with key byte 0x20. A count of 127 fits in one byte, and 128 needs two
  /// (0x80 0x01).
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"curOutputNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int curOutputNum
  {
    get { return _curOutputNum; }
    set { _curOutputNum = value; }
  }
}

}
