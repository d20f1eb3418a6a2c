/*
 * Reply message carrying a required id and result, six optional hole values at tags 3 to 8 and a
 * double at tag 9. Each optional field starts at 0 with a matching [DefaultValue], so only nonzero
 * ones are written; a reply with just runesHole2 set to 7 carries tags 1, 2 and 5, and the reader
 * leaves the other holes at 0. The extension object keeps any unknown tags for re-writing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="RetinueInlayOneKeyResponseProto")]
public class RetinueInlayOneKeyResponseProto : IExtensible
{
	private int _id;
	private int _result;
	/// <summary>
	/// The six holes map to consecutive tags 3 through 8, so hole n sits at tag n + 3.
	/// </summary>
	private int _runesHole0 = (int) 0;
	private int _runesHole1 = (int) 0;
	private int _runesHole2 = (int) 0;
	private int _runesHole3 = (int) 0;
	private int _runesHole4 = (int) 0;
	private int _runesHole5 = (int) 0;
	/// <summary>
	/// Initialized to 0 with a matching default, so 0 is omitted and any other value is written.
	/// </summary>
	private double _rulesmana = (double) 0;
		
	[ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}
		
	[ProtoMember(2, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(3, IsRequired = false, Name="runesHole0", DataFormat = DataFormat.TwosComplement)]
	public int runesHole0
	{
		get { return _runesHole0; }
		set { _runesHole0 = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(4, IsRequired = false, Name="runesHole1", DataFormat = DataFormat.TwosComplement)]
	public int runesHole1
	{
		get { return _runesHole1; }
		set { _runesHole1 = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(5, IsRequired = false, Name="runesHole2", DataFormat = DataFormat.TwosComplement)]
	public int runesHole2
	{
		get { return _runesHole2; }
		set { _runesHole2 = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(6, IsRequired = false, Name="runesHole3", DataFormat = DataFormat.TwosComplement)]
	public int runesHole3
	{
		get { return _runesHole3; }
		set { _runesHole3 = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(7, IsRequired = false, Name="runesHole4", DataFormat = DataFormat.TwosComplement)]
	public int runesHole4
	{
		get { return _runesHole4; }
		set { _runesHole4 = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(8, IsRequired = false, Name="runesHole5", DataFormat = DataFormat.TwosComplement)]
	public int runesHole5
	{
		get { return _runesHole5; }
		set { _runesHole5 = value; }
	}
		
	[DefaultValue(default(double))]
	[ProtoMember(9, IsRequired = false, Name="rulesmana", DataFormat = DataFormat.TwosComplement)]
	public double rulesmana
	{
		get { return _rulesmana; }
		set { _rulesmana = value; }
	}
	private IExtension extensionObject;

    /// <summary>
    /// Returns the stored extension buffer, creating it first only when createIfMissing is true;
    /// unknown tags read from the wire land there.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
