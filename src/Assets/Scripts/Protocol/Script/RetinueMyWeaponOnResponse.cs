/*
 * Reply message with the same layout as RetinueMyRetinueOnResponse: a required result at tag 1,
 * and optional id and myWeaponId at tags 2 and 3 that default to 0 and are skipped on the wire
 * when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="RetinueMyWeaponOnResponse")]
public class RetinueMyWeaponOnResponse : IExtensible
{
	private int _result;
	private int _id = (int) 0;
	private int _myWeaponId = (int) 0;
		
	[ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(2, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
		
	/// <summary>
	/// A value of 200 takes two varint bytes after the 0x18 key, since it exceeds 127.
	/// </summary>
	[DefaultValue(default(int))]
	[ProtoMember(3, IsRequired = false, Name="myWeaponId", DataFormat = DataFormat.TwosComplement)]
	public int myWeaponId
	{
		get { return _myWeaponId; }
		set { _myWeaponId = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
