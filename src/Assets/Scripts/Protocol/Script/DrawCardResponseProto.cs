/*
 * Reply message carrying a required result code, a repeated list of DrawCardRewardProto entries
 * and three optional counters; the optional ones default to 0, so a 0 is left off the wire and
 * read back as the field's initializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
[Serializable, ProtoContract(Name="DrawCardResponseProto")]
public class DrawCardResponseProto : IExtensible
{
	private int _result;
    /// <summary>
    /// Never null; deserializing merges repeated tag-2 entries into this list, so reading into an
    /// already filled instance appends rather than replaces.
    /// </summary>
    private readonly List<DrawCardRewardProto> _reward = new List<DrawCardRewardProto>();
	private long _lastRecruitTime = (long) 0;
	private int _freeRecruitTimes = (int) 0;
	private int _sureTimes = (int) 0;
		
	/// <summary>
	/// Required, so written even when 0, as key byte 0x08 followed by 0x00.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	[ProtoMember(2, Name="reward", DataFormat = DataFormat.Default)]
	public List<DrawCardRewardProto> reward
	{
		get { return _reward; }
	}
		
	[DefaultValue(default(long))]
	[ProtoMember(3, IsRequired = false, Name="lastRecruitTime", DataFormat = DataFormat.TwosComplement)]
	public long lastRecruitTime
	{
		get { return _lastRecruitTime; }
		set { _lastRecruitTime = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(4, IsRequired = false, Name="freeRecruitTimes", DataFormat = DataFormat.TwosComplement)]
	public int freeRecruitTimes
	{
		get { return _freeRecruitTimes; }
		set { _freeRecruitTimes = value; }
	}
		
	[DefaultValue(default(int))]
	[ProtoMember(5, IsRequired = false, Name="sureTimes", DataFormat = DataFormat.TwosComplement)]
	public int sureTimes
	{
		get { return _sureTimes; }
		set { _sureTimes = value; }
	}
	private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
