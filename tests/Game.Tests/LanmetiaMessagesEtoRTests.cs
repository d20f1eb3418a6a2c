using System.IO;
using lanmetia;
using ProtoBuf;
using Xunit;

public class LanmetiaMessagesEtoRTests
{
	static T RoundTrip<T>(T msg)
	{
		MemoryStream ms = new MemoryStream();
		Serializer.Serialize(ms, msg);
		ms.Position = 0;
		return Serializer.Deserialize<T>(ms);
	}

	[Fact]
	public void MailWithRewardKeepsWhatTheConvertersRead()
	{
		MailProto mail = new MailProto();
		mail.mailId = 5000000001L;
		mail.type = 2;
		mail.title = "Gift";
		mail.senderName = "GM";
		mail.sendTime = 1700000000000L;
		mail.reward = new RewardProto();
		RewardItemProto item = new RewardItemProto();
		item.type = 3;
		item.id = 1001;
		item.dNum = 2.5;
		mail.reward.items.Add(item);

		MailProto back = RoundTrip(mail);

		Assert.Equal(5000000001L, back.mailId);
		Assert.Equal("Gift", back.title);
		Assert.Equal("GM", back.senderName);
		Assert.Equal(1700000000000L, back.sendTime);
		Assert.Single(back.reward.items);
		Assert.Equal(1001, back.reward.items[0].id);
		Assert.Equal(2.5, back.reward.items[0].dNum);
		Assert.Null(back.reward.items[0].cardFromMarket);
	}

	[Fact]
	public void NestedListsAndBytesRoundTrip()
	{
		ItemUseResultProto use = new ItemUseResultProto();
		use.result = 1;
		use.useInfo = new IntIntProto();
		use.useInfo.intValue1 = 7;
		use.useInfo.intValue2 = 3;
		IntIntProto got = new IntIntProto();
		got.intValue1 = 20;
		got.intValue2 = 4;
		use.getItems.Add(got);
		ItemUseResultProto useBack = RoundTrip(use);
		Assert.Equal(7, useBack.useInfo.intValue1);
		Assert.Equal(4, useBack.getItems[0].intValue2);
		Assert.Empty(useBack.relicItems);

		HandBookProto book = new HandBookProto();
		book.bitSet1 = new byte[] { 1, 2, 3 };
		HandBookProto bookBack = RoundTrip(book);
		Assert.Equal(new byte[] { 1, 2, 3 }, bookBack.bitSet1);
		Assert.Null(bookBack.bitSet2);
	}
}
