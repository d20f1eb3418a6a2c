/*
 * Defines a protobuf-net message contract with a required mvpIndex, an optional mvpReason string
 * and a required loseType, numbered 1 to 3.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPStatisticProto")]
	public class PVPStatisticProto : global::ProtoBuf.IExtensible
	{
    private int _mvpIndex;
    /// <summary>
    /// Initialized to "" to match the DefaultValue below, so an absent field 2 and an empty string
    /// read back the same.
    /// </summary>
    private string _mvpReason = "";
    private int _loseType;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mvpIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mvpIndex
  {
    get { return _mvpIndex; }
    set { _mvpIndex = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mvpReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute("")]
  public string mvpReason
  {
    get { return _mvpReason; }
    set { _mvpReason = value; }
  }
  /// <summary>
  /// No range check here: any value round-trips, and a negative one takes ten varint bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"loseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int loseType
  {
    get { return _loseType; }
    set { _loseType = value; }
  }
}

}
