/*
 * Carries two optional raw byte arrays as fields 1 and 2 of a protobuf-net message. Any fields
 * this class does not know are kept in the extension object, so they survive a read-and-write
 * round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HandBookProto")]
	public class HandBookProto : global::ProtoBuf.IExtensible
	{
    private byte[] _bitSet1;
    private byte[] _bitSet2;
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  /// <summary>
  /// Null is the declared default, so a null array is left off the wire, and a reader that gets no
  /// field 1 sees null rather than an empty array.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bitSet1", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public byte[] bitSet1
  {
    get { return _bitSet1; }
    set { _bitSet1 = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bitSet2", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public byte[] bitSet2
  {
    get { return _bitSet2; }
    set { _bitSet2 = value; }
  }
}

}
