/*
 * One reward item as a protobuf-net message, nested in the reward lists and weekCard field of
 * other messages; id and type are always sent, while num and isFragment are only sent when nonzero
 * or true.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="DrawCardRewardProto")]
public class DrawCardRewardProto : IExtensible
{
	private int _id;
	private int _type;
	private int _num = (int) 0;
	private bool _isFragment = (bool) false;
		
	[ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
		
	[ProtoMember(2, IsRequired = true, Name="type", DataFormat = DataFormat.TwosComplement)]
	public int type
	{
		get { return _type; }
		set { _type = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(3, IsRequired = false, Name="num", DataFormat = DataFormat.TwosComplement)]
	public int num
	{
		get { return _num; }
		set { _num = value; }
	}
		
	/// <summary>
	/// DataFormat.Default writes a bool as a one-byte varint, so true at tag 4 costs two bytes,
	/// 0x20 0x01, and false costs none.
	/// </summary>
	[DefaultValue(default(bool))]
	[ProtoMember(4, IsRequired = false, Name="isFragment", DataFormat = DataFormat.Default)]
	public bool isFragment
	{
		get { return _isFragment; }
		set { _isFragment = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
