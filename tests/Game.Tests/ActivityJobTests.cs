using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// The activity panel's VIP gifts: the server sends a gift's levels, the panel shows one line per level, a claim
// sends the level and the server's answer marks the line claimed (or shows its error).
[Collection("Engine")]
public class ActivityJobTests : System.IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each fact, so each test gets its own server, started in the
	/// constructor and stopped in Dispose.
	/// </summary>
	StandInServer server;

	public ActivityJobTests()
	{
		// Reset comes first so nothing from an earlier test's engine survives; the tables are then
		// saved before Start, so the game can find them when it boots.
		Engine.Reset();
		string dir = TestGame.NewResources();
		// Item 10 is the id that Gold puts in every reward, so each reward line can resolve its
		// item.
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = 10, Name = "金币", GemAttributeBonus = "1:0" } });
		// 301 is the code the error cases answer with; their popups are compared against this
		// row's description.
		TestGame.Save(dir, "ErrorCodeConfig", new List<m.ErrorCodeConfig> { new m.ErrorCodeConfig { ErrorCode = 301, Description = "商品已下架" }, new m.ErrorCodeConfig { ErrorCode = 931, Description = "数据异常" } });
		server = TestGame.Start(dir, "gifted");
		// GameMain reads the tables once a process: where another test's GameMain came first, read these
		if (!ItemConfigManager.itemConfigDic.ContainsKey(10))
			ItemConfigManager.Init();
		if (!ErrorCodeConfigManager.errorCodeConfigDic.ContainsKey(301))
			ErrorCodeConfigManager.Init();
		Assert.True(Player.User.EnterGame("礼包", 600));
	}

	public void Dispose()
	{
		server.Stop();
	}

	/// <summary>
	/// Polls the server with a zero wait on each engine step until a message with this protocol id
	/// has arrived, failing the test if none comes within the 300 given to RunUntil; the message is
	/// captured by the delegate.
	/// </summary>
	ProtoMessage Sent(Protocal id)
	{
		ProtoMessage msg = null;
		Assert.True(Engine.RunUntil(delegate { return (msg = server.WaitFor((int)id, 0)) != null; }, 300));
		return msg;
	}

	/// <summary>
	/// A gold reward of item 10 whose num and dNum are both the given amount.
	/// </summary>
	static ActivityItemProto Gold(int num)
	{
		return new ActivityItemProto { type = (int)REWARD_ITEM_TYPE.Gold, id = 10, num = num, dNum = num };
	}

	/// <summary>
	/// Keeps the order of customPropList, so lines[0] is the first line the panel shows.
	/// </summary>
	static List<VIPGiftRewardProp> Lines(UICustomPropRoot root)
	{
		List<VIPGiftRewardProp> lines = new List<VIPGiftRewardProp>();
		foreach (GameObject go in root.customPropList)
			lines.Add(go.GetComponent<VIPGiftRewardProp>());
		return lines;
	}

	// The activity list the server sends (after the sign-in the client puts first), the VIP daily gift tapped in it.
	[Fact]
	public void TheActivityListShowsAndTheDailyGiftClaimMarksItsLineClaimed()
	{
		ActivityPropRoot root = OpenActivities(1001, "VIP每日礼包", ActivityPanel.ActivityType.VIPDailyReward);
		// Index 1 is the server's activity, since index 0 holds the sign-in entry.
		ActivityProp entry = root.customPropList[1].GetComponent<ActivityProp>();
		Assert.Equal(LSCManager.GetLS(LSInfo.签到), root.customPropList[0].GetComponent<ActivityProp>().activityNameLabel.text);
		Assert.Equal("VIP每日礼包", entry.activityNameLabel.text);

		entry.OnBtnClicked();
		// Waiting for the info request here makes sure the client asked before the server's answer
		// is sent.
		Sent(Protocal.C2S_DAILYGIFT_INFO);
		VIPDailyRewardActivity daily = UIMain.Instance.theActivityPanel.theVIPDailyRewardActivity;
		DailyGiftProto info = new DailyGiftProto();
		DailyGiftItemProto high = new DailyGiftItemProto { level = 3, hasGot = 0 };
		high.items.Add(Gold(500));
		DailyGiftItemProto low = new DailyGiftItemProto { level = 0, hasGot = 0 };
		low.items.Add(Gold(100));
		// The VIP3 level is added before VIP0, so the VIP0-first order asserted below comes from
		// the panel's sort, not from the server's order.
		info.item.Add(high);
		info.item.Add(low);
		server.Send(MessageType.S2C_DAILYGIFT_SHOW, info);
		// Both conditions matter: the panel may turn active before its two lines are built.
		Assert.True(Engine.RunUntil(delegate { return daily.gameObject.activeInHierarchy && daily.customPropList.Count == 2; }, 300));
		// This is the activityRemark that OpenActivities puts in the list entry.
		Assert.Equal("活动说明", daily.descriptionLabel.text);
		// sorted by level: the player's VIP0 may claim, VIP3 asks for a recharge
		List<VIPGiftRewardProp> lines = Lines(daily);
		Assert.Equal("VIP0", lines[0].nameLabel.text);
		Assert.True(lines[0].claimBtn.activeSelf);
		Assert.Equal("VIP3", lines[1].nameLabel.text);
		Assert.True(lines[1].vipNotEnoughBtn.activeSelf);
		Assert.False(lines[1].claimBtn.activeSelf);

		lines[0].OnClaimBtnClicked();
		// The claim carries the line's level, 0 for VIP0.
		Assert.Equal(0, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_DAILYGIFT)).value);
		// Result 0 marks the line claimed; a nonzero result, as in the next test, shows an error
		// instead.
		DailyGiftResponseProto answer = new DailyGiftResponseProto { result = 0, level = 0 };
		answer.items.Add(Gold(100));
		server.Send(MessageType.S2C_DAILYGIFT, answer);
		Assert.True(Engine.RunUntil(delegate { return lines[0].claimedMark.activeSelf; }, 300));
		Assert.False(lines[0].claimBtn.activeSelf);
	}

	// Opens the activity list (the main screen's button) holding the server's one activity besides the sign-in.
	ActivityPropRoot OpenActivities(int mainId, string title, ActivityPanel.ActivityType type)
	{
		// Taps the main screen's button by name through TestGame; the client must then ask for the
		// list before the answer below is sent.
		Tap("SkillBtn6");
		Sent(Protocal.C2S_ENTER_ACTIVITY);
		EnterActivityProto list = new EnterActivityProto();
		// The remark is what the gift panels and the sec-kill show as their description.
		list.activityInfo.Add(new EnterActivityDetailProto { mainId = mainId, activityIcon = "", activityTitle = title, activityRemark = "活动说明", activityType = (int)type });
		server.Send(MessageType.S2C_ENTER_ACTIVITY, list);
		ActivityPropRoot root = UIMain.Instance.theActivityPanel.theActivityPropRoot;
		// Two entries: the sign-in plus the one activity sent here.
		Assert.True(Engine.RunUntil(delegate { return root.gameObject.activeInHierarchy && root.customPropList.Count == 2; }, 300));
		return root;
	}

	[Fact]
	public void AClaimedOnceGiftShowsItsMarkAndAClaimAnsweredWithAnErrorShowsIt()
	{
		VIPSingleTimeRewardActivity once = UIMain.Instance.theActivityPanel.theVIPSingleTimeRewardActivity;
		OpenActivities(1002, "VIP一次性礼包", ActivityPanel.ActivityType.VIPOnceReward).customPropList[1].GetComponent<ActivityProp>().OnBtnClicked();
		Sent(Protocal.C2S_ONCEGIFT_INFO);
		OnceGiftProto info = new OnceGiftProto();
		// hasGot 1 makes this single line show as already claimed, with no claim button.
		info.item.Add(new OnceGiftItemProto { level = 0, hasGot = 1 });
		server.Send(MessageType.S2C_ONCEGIFT_SHOW, info);
		Assert.True(Engine.RunUntil(delegate { return once.gameObject.activeInHierarchy && once.customPropList.Count == 1; }, 300));
		VIPGiftRewardProp line = Lines(once)[0];
		Assert.True(line.claimedMark.activeSelf);
		Assert.False(line.claimBtn.activeSelf);

		// The handler is called directly although the button is hidden, and the client still sends
		// the claim for level 0.
		line.OnClaimBtnClicked();
		Assert.Equal(0, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_ONCEGIFT)).value);
		// Result 301 must raise the warning popup with that code's description, and the waiting
		// panel must not be left showing.
		server.Send(MessageType.S2C_ONCEGIFT, new OnceGiftResponseProto { result = 301, level = 0 });
		GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
		Assert.True(Engine.RunUntil(delegate { return popUp.gameObject.activeSelf; }, 100));
		Assert.Equal(LSCManager.GetLS(LSInfo.警告), popUp.titleLabel.text);
		Assert.Equal(ErrorCodeConfigManager.GetErrorCode(301), popUp.contentLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	/// <summary>
	/// maxNum is 3 and currentNum is how many were bought, so the progress label shows 3 minus
	/// bought: bought 1 gives "2/3", bought 3 is sold out.
	/// </summary>
	static ActivitySeckillItemProto Goods(int id, int bought, long opens)
	{
		ActivitySeckillItemProto goods = new ActivitySeckillItemProto { id = id, startTime = "", endTime = "", currentNum = bought, maxNum = 3, singleStartTime = opens };
		goods.target.Add(Gold(1000));
		goods.provide.Add(Gold(10));
		return goods;
	}

	// The sec-kill's goods: one on sale, one sold out, one not yet open; a buy refused, then one granted.
	[Fact]
	public void TheSecKillShowsEachGoodsStateAndABuyCountsOnlyOnceTheServerGrantsIt()
	{
		OpenActivities(2001, "限时秒杀", ActivityPanel.ActivityType.TimeLimitSecKillActivity).customPropList[1].GetComponent<ActivityProp>().OnBtnClicked();
		// The info request carries the activity's mainId.
		Assert.Equal(2001, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_ACTIVITY_SECKILL_INFO)).value);
		ActivitySeckillProto info = new ActivitySeckillProto { mainId = 2001, startTime = "", endTime = "" };
		info.items.Add(Goods(1, 1, 0));
		info.items.Add(Goods(2, 3, 0));
		// A start time far in the future keeps this goods not yet open.
		info.items.Add(Goods(3, 0, long.MaxValue / 2));
		server.Send(MessageType.S2C_ACTIVITY_SECKILL_INFO, info);
		TimeLimitSecKillActivityPanel panel = UIMain.Instance.theActivityPanel.theTimeLimitSecKillActivity;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.customPropList.Count == 3; }, 300));
		Assert.Equal("限时秒杀", panel.titleLabel.text);
		// With empty start and end times, the description is the remark followed by the
		// permanent-time text.
		Assert.Equal("活动说明\n" + LSCManager.GetLS(LSInfo.活动时间_永久), panel.theDescriptionLabel.text);
		List<TimeLimitSecKillItemProp> goods = new List<TimeLimitSecKillItemProp>();
		foreach (GameObject go in panel.customPropList)
			goods.Add(go.GetComponent<TimeLimitSecKillItemProp>());
		Assert.Equal(LSCManager.GetLS(LSInfo.剩余) + ": 2/3", goods[0].progressLabel.text);
		Assert.True(goods[0].buyBtn.activeSelf);
		Assert.True(goods[1].soldOutMark.activeSelf);
		Assert.False(goods[1].buyBtn.activeSelf);
		Assert.True(goods[2].notOpenMark.activeSelf);
		Assert.False(goods[2].buyBtn.activeSelf);

		goods[0].OnBuyBtnClicked();
		// The buy names the goods by id (activityId 1) together with its mainId.
		ActivitySeckillBuyRequestProto buy = StandInServer.Read<ActivitySeckillBuyRequestProto>(Sent(Protocal.C2S_ACTIVITY_SECKILL_BUY));
		Assert.Equal(1, buy.activityId);
		Assert.Equal(2001, buy.mainId);
		server.Send(MessageType.S2C_ACTIVITY_SECKILL_BUY, new ActivitySeckillBuyResultProto { result = 301, mainId = 2001, activityId = 1, reward = new RewardProto() });
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.thePopUpPanel.contentLabel.text == ErrorCodeConfigManager.GetErrorCode(301); }, 100));
		// A refused buy clears the wait flag and leaves the count at 2/3, so the same goods can be
		// bought again at once.
		Assert.False(goods[0].waitingForServerConfirmed);
		Assert.Equal(LSCManager.GetLS(LSInfo.剩余) + ": 2/3", goods[0].progressLabel.text);

		goods[0].OnBuyBtnClicked();
		Sent(Protocal.C2S_ACTIVITY_SECKILL_BUY);
		server.Send(MessageType.S2C_ACTIVITY_SECKILL_BUY, new ActivitySeckillBuyResultProto { result = 0, mainId = 2001, activityId = 1, reward = new RewardProto() });
		// Only the granted buy moves the count: 3 minus 2 bought gives "1/3".
		Assert.True(Engine.RunUntil(delegate { return goods[0].progressLabel.text == LSCManager.GetLS(LSInfo.剩余) + ": 1/3"; }, 300));
	}
}
