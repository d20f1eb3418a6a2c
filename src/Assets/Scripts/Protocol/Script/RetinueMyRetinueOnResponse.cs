/*
 * Reply message whose only required field is result at tag 1; id and myRetinueId are optional,
 * default to 0 and are written only when nonzero, so a reply carrying just a result under 128 is
 * two bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="RetinueMyRetinueOnResponse")]
public class RetinueMyRetinueOnResponse : IExtensible
{
	private int _result;
	private int _id = (int) 0;
	private int _myRetinueId = (int) 0;
		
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
	/// The tag 3 key byte is 0x18; a reader that gets no tag 3 keeps 0.
	/// </summary>
	[DefaultValue(default(int))]
	[ProtoMember(3, IsRequired = false, Name="myRetinueId", DataFormat = DataFormat.TwosComplement)]
	public int myRetinueId
	{
		get { return _myRetinueId; }
		set { _myRetinueId = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
