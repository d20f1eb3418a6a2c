/*
 * Request message whose single required varint field, type at tag 1, is always written, so even a
 * value of 0 costs two bytes, 0x08 0x00.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="EnterStoreRequestProto")]
public class EnterStoreRequestProto : IExtensible
{
	private int _type;
		
	[ProtoMember(1, IsRequired = true, Name="type", DataFormat = DataFormat.TwosComplement)]
	public int type
	{
		get { return _type; }
		set { _type = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
