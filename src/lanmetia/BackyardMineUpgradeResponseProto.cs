/*
 * Returns an int result with an optional BackyardMineDetailProto, so a response can carry the
 * result alone.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BackyardMineUpgradeResponseProto")]
	public class BackyardMineUpgradeResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// Null until set or decoded. protobuf-net skips a null member on encode, so callers must test
    /// for null after decoding.
    /// </summary>
    private BackyardMineDetailProto _backyardMineDetail = null;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Required, so result is written even when 0, and a message encoded from this class always
  /// contains tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"backyardMineDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public BackyardMineDetailProto backyardMineDetail
  {
    get { return _backyardMineDetail; }
    set { _backyardMineDetail = value; }
  }
}

}
