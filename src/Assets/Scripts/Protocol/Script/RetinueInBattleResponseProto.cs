/*
 * Reply message with three required varint fields at tags 1 to 3 and two optional ones at tags 4
 * and 5. The optional pair starts at 0 with a matching [DefaultValue], so a 0 is not written and a
 * reader that gets neither tag sees 0 for both; the receiver cannot tell a sent 0 from an absent
 * field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="RetinueInBattleResponseProto")]
public class RetinueInBattleResponseProto : IExtensible
{
	private int _formation;
	private int _id;
	private int _result;
	private int _secondFormation = (int) 0;
	private int _secondId = (int) 0;
		
	[ProtoMember(1, IsRequired = true, Name="formation", DataFormat = DataFormat.TwosComplement)]
	public int formation
	{
		get { return _formation; }
		set { _formation = value; }
	}
		
	[ProtoMember(2, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
		
	[ProtoMember(3, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
		
	/// <summary>
	/// Omitted when 0; a value of 3 costs two bytes, key 0x20 and value 0x03.
	/// </summary>
	[DefaultValue(default(int))]
	[ProtoMember(4, IsRequired = false, Name="secondFormation", DataFormat = DataFormat.TwosComplement)]
	public int secondFormation
	{
		get { return _secondFormation; }
		set { _secondFormation = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(5, IsRequired = false, Name="secondId", DataFormat = DataFormat.TwosComplement)]
	public int secondId
	{
		get { return _secondId; }
		set { _secondId = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
