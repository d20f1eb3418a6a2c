/*
 * Declares a protobuf-net message with a required integer id, a required integer currentNum and a
 * required finish flag, tagged 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VitalityChangeProto")]
	public class VitalityChangeProto : global::ProtoBuf.IExtensible
	{
    private int _id;
    private int _currentNum;
    /// <summary>
    /// finish is set independently of currentNum. Nothing here derives one from the other, so a
    /// sender has to keep them consistent.
    /// </summary>
    private bool _finish;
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
  /// Because currentNum is required, it is written even when it is 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int currentNum
  {
    get { return _currentNum; }
    set { _currentNum = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool finish
  {
    get { return _finish; }
    set { _finish = value; }
  }
}

}
