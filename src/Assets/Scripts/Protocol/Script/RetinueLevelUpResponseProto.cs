/*
 * Reply message with three required varint fields, id, level and result at tags 1 to 3, all
 * written on every send; with all three under 128 the body is six bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="RetinueLevelUpResponseProto")]
public class RetinueLevelUpResponseProto : IExtensible
{
	private int _id;
	private int _level;
	private int _result;
		
	[ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
		
	[ProtoMember(2, IsRequired = true, Name="level", DataFormat = DataFormat.TwosComplement)]
	public int level
	{
		get { return _level; }
		set { _level = value; }
	}
		
	/// <summary>
	/// The tag 3 key byte is 0x18; a negative result would take ten bytes as a varint.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
