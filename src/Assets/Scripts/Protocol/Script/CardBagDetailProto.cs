/*
 * Describes one card bag as a protobuf-net message, binding each property to a fixed tag from 1 to
 * 12 that the serializer reads and writes through the public accessors. Optional scalars pair an
 * initializer with an equal [DefaultValue], so a value equal to it is skipped on the wire and a
 * reader that gets no such tag keeps the initializer. Tags 4 and 12 nest DrawCardRewardProto
 * messages, and the extension object keeps unknown tags so they survive a read and re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="CardBagDetailProto")]
public class CardBagDetailProto : IExtensible
{
	private int _cardType;
	private string _cardName = string.Empty;
	private string _cardDescription = string.Empty;
    /// <summary>
    /// Readonly and created here, so reward is never null; the serializer adds one element per
    /// tag-4 entry through the get-only property, and an empty list writes nothing.
    /// </summary>
    private readonly List<DrawCardRewardProto> _reward = new List<DrawCardRewardProto>();
	private long _lastRecruitTime = (long) 0;
	private int _freeRecruitTimes = (int) 0;
	private int _vipLevel = (int) 0;
	private int _consumeType = (int) 0;
	private int _consumeOneTime = (int) 0;
	private int _consumeTenTimes = (int) 0;
	private int _sureTimes = (int) 0;
	/// <summary>
	/// Stays null unless a tag-12 submessage arrives, and null is not written.
	/// </summary>
	private DrawCardRewardProto _weekCard = null;
		
	/// <summary>
	/// Required, so written even when 0; as a varint, 5 takes one byte while -1 takes ten.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name="cardType", DataFormat = DataFormat.TwosComplement)]
	public int cardType
	{
		get { return _cardType; }
		set { _cardType = value; }
	}
		
	[DefaultValue("")]
	[ProtoMember(2, IsRequired = false, Name="cardName", DataFormat = DataFormat.Default)]
	public string cardName
	{
		get { return _cardName; }
		set { _cardName = value; }
	}
		
	[DefaultValue("")]
	[ProtoMember(3, IsRequired = false, Name="cardDescription", DataFormat = DataFormat.Default)]
	public string cardDescription
	{
		get { return _cardDescription; }
		set { _cardDescription = value; }
	}
	[ProtoMember(4, Name="reward", DataFormat = DataFormat.Default)]
	public List<DrawCardRewardProto> reward
	{
		get { return _reward; }
	}
		
	[DefaultValue(default(long))]
	[ProtoMember(5, IsRequired = false, Name="lastRecruitTime", DataFormat = DataFormat.TwosComplement)]
	public long lastRecruitTime
	{
		get { return _lastRecruitTime; }
		set { _lastRecruitTime = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(6, IsRequired = false, Name="freeRecruitTimes", DataFormat = DataFormat.TwosComplement)]
	public int freeRecruitTimes
	{
		get { return _freeRecruitTimes; }
		set { _freeRecruitTimes = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(7, IsRequired = false, Name="vipLevel", DataFormat = DataFormat.TwosComplement)]
	public int vipLevel
	{
		get { return _vipLevel; }
		set { _vipLevel = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(8, IsRequired = false, Name="consumeType", DataFormat = DataFormat.TwosComplement)]
	public int consumeType
	{
		get { return _consumeType; }
		set { _consumeType = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(9, IsRequired = false, Name="consumeOneTime", DataFormat = DataFormat.TwosComplement)]
	public int consumeOneTime
	{
		get { return _consumeOneTime; }
		set { _consumeOneTime = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(10, IsRequired = false, Name="consumeTenTimes", DataFormat = DataFormat.TwosComplement)]
	public int consumeTenTimes
	{
		get { return _consumeTenTimes; }
		set { _consumeTenTimes = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(11, IsRequired = false, Name="sureTimes", DataFormat = DataFormat.TwosComplement)]
	public int sureTimes
	{
		get { return _sureTimes; }
		set { _sureTimes = value; }
	}
		
	[DefaultValue(null)]
	[ProtoMember(12, IsRequired = false, Name="weekCard", DataFormat = DataFormat.Default)]
	public DrawCardRewardProto weekCard
	{
		get { return _weekCard; }
		set { _weekCard = value; }
	}
	/// <summary>
	/// Filled lazily by Extensible.GetExtensionObject when createIfMissing is true; with false it
	/// returns whatever is stored, possibly null.
	/// </summary>
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
