using System;
using System.IO;
using ProtoBuf;
using Xunit;

public class MessagesSYTests
{
	static T RoundTrip<T>(T msg)
	{
		var ms = new MemoryStream();
		Serializer.Serialize(ms, msg);
		ms.Position = 0;
		return Serializer.Deserialize<T>(ms);
	}

	[Fact]
	public void StaminaChangeKeepsItsFieldsOverTheWire()
	{
		var back = RoundTrip(new lanmetia.StaminaChangeProto { stamina = 37, lastStaminaUseTime = 1700000000123L, reason = 2 });
		Assert.Equal(37, back.stamina);
		Assert.Equal(1700000000123L, back.lastStaminaUseTime);
		Assert.Equal(2, back.reason);
	}

	[Fact]
	public void YYBLoginInfoKeepsTheFriendList()
	{
		var msg = new lanmetia.YYBLoginInfoProto { openid = "o1", zoneid = "1" };
		msg.friendOpenIds.AddRange(new[] { "a", "b" });
		var back = RoundTrip(msg);
		Assert.Equal("o1", back.openid);
		Assert.Equal(new[] { "a", "b" }, back.friendOpenIds.ToArray());
	}

	[Fact]
	public void AllLoginDataFlagsMakeTheValueGameMainWaitsFor()
	{
		int flag = 0;
		foreach (LoginWaitInfoType t in Enum.GetValues(typeof(LoginWaitInfoType)))
			flag |= (int)t;
		Assert.Equal(1023, flag);
	}
}
