using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDrawTimesProto")]
	public class ActivityDrawTimesProto : global::ProtoBuf.IExtensible
	{
    private int _mainId;
    private int _drawTimes;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// TwosComplement means plain varint encoding: a small non-negative value takes one byte, while
  /// any negative value takes ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"drawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int drawTimes
  {
    get { return _drawTimes; }
    set { _drawTimes = value; }
  }
}

}
