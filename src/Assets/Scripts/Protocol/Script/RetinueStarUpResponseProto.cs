/*
 * Reply message with required id, star and result at tags 1 to 3 and an optional retinueStar at
 * tag 4. retinueStar defaults to 0 and is omitted when 0, so a reader that gets no tag 4 sees 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="RetinueStarUpResponseProto")]
public class RetinueStarUpResponseProto : IExtensible
{
	private int _id;
	private int _star;
	private int _result;
	/// <summary>
	/// Written under its own tag 4, key byte 0x20, apart from the required star at tag 2.
	/// </summary>
	private int _retinueStar = (int) 0;
		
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
		
	[ProtoMember(3, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(4, IsRequired = false, Name="retinueStar", DataFormat = DataFormat.TwosComplement)]
	public int retinueStar
	{
		get { return _retinueStar; }
		set { _retinueStar = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
