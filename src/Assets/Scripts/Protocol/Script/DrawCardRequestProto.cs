/*
 * Request message with two required varint fields, cardType at tag 1 and isTenCost at tag 2, both
 * written on every send even when 0.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="DrawCardRequestProto")]
public class DrawCardRequestProto : IExtensible
{
	private int _cardType;
	private int _isTenCost;
		
	[ProtoMember(1, IsRequired = true, Name="cardType", DataFormat = DataFormat.TwosComplement)]
	public int cardType
	{
		get { return _cardType; }
		set { _cardType = value; }
	}
		
	/// <summary>
	/// An int rather than a bool, so any value fits; the tag 2 key byte is 0x10.
	/// </summary>
	[ProtoMember(2, IsRequired = true, Name="isTenCost", DataFormat = DataFormat.TwosComplement)]
	public int isTenCost
	{
		get { return _isTenCost; }
		set { _isTenCost = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
