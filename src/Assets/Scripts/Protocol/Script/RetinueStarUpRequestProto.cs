/*
 * Request message with three required varint fields, id, star and times at tags 1 to 3; being
 * required, each is written on every send, including when 0.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="RetinueStarUpRequestProto")]
public class RetinueStarUpRequestProto : IExtensible
{
	private int _id;
	private int _star;
	private int _times;
		
	[ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
		
	[ProtoMember(2, IsRequired = true, Name="star", DataFormat = DataFormat.TwosComplement)]
	public int star
	{
		get { return _star; }
		set { _star = value; }
	}
		
	/// <summary>
	/// Sent even when 0; 1000 encodes as two bytes, 0xE8 0x07, after the 0x18 key.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name="times", DataFormat = DataFormat.TwosComplement)]
	public int times
	{
		get { return _times; }
		set { _times = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
