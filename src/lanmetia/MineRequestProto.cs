/*
 * Sends a single required int, mineTimes, as field 1, and zero is still written because the field
 * is required.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineRequestProto")]
	public class MineRequestProto : global::ProtoBuf.IExtensible
	{
    private int _mineTimes;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// No range is checked here, so negative counts are accepted and cost ten bytes each as varints.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mineTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mineTimes
  {
    get { return _mineTimes; }
    set { _mineTimes = value; }
  }
}

}
