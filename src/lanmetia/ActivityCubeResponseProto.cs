/*
 * A protobuf-net response with a required result code, an optional ActivityDrawTimesProto and a
 * required diamond count. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCubeResponseProto")]
	public class ActivityCubeResponseProto : global::ProtoBuf.IExtensible
	{
    private int _result;
    /// <summary>
    /// Stays null when the response carries no draw-times data, so readers must check it before
    /// use.
    /// </summary>
    private ActivityDrawTimesProto _drawTimes = null;
    private int _diamondNum;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Creates the unknown-field store only when asked, so extra tags are preserved.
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
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"drawTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public ActivityDrawTimesProto drawTimes
  {
    get { return _drawTimes; }
    set { _drawTimes = value; }
  }
  /// <summary>
  /// Required, so a diamond count of 0 is still written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int diamondNum
  {
    get { return _diamondNum; }
    set { _diamondNum = value; }
  }
}

}
