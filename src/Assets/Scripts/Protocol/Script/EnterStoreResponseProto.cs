/*
 * Reply message pairing a required result code with a repeated list of CardBagDetailProto entries,
 * each written as a length-prefixed submessage under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="EnterStoreResponseProto")]
public class EnterStoreResponseProto : IExtensible
{
	private int _result;
    /// <summary>
    /// Readonly, so cardBag is never null; when no entries arrive it stays empty.
    /// </summary>
    private readonly List<CardBagDetailProto> _cardBag = new List<CardBagDetailProto>();

	[ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	[ProtoMember(2, Name="cardBag", DataFormat = DataFormat.Default)]
	public List<CardBagDetailProto> cardBag
	{
		get { return _cardBag; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
