/*
 * Protobuf-net message holding a required int key at tag 1 and a repeated list of
 * CliffMountainMineProto at tag 2. The key is always written. The list starts empty, takes entries
 * through its getter, and is omitted from the output when it has none.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CliffMountainMineDetailProto")]
	public class CliffMountainMineDetailProto : global::ProtoBuf.IExtensible
	{
    private int _key;
    private readonly global::System.Collections.Generic.List<CliffMountainMineProto> _CliffMountain = new global::System.Collections.Generic.List<CliffMountainMineProto>();
    private global::ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int key
  {
    get { return _key; }
    set { _key = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"CliffMountain", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<CliffMountainMineProto> CliffMountain
  {
    get { return _CliffMountain; }
  }
}

}
