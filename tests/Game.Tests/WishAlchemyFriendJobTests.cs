using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// In-game jobs: the wish, alchemy and friends, from MainScene as the start reaches it, through the
// socket, NetReceiver, the handlers and the screens.
[Collection("Engine")]
public class WishAlchemyFriendJobTests
{
	/// <summary>
	/// The stone's id in every table and message here.
	/// </summary>
	const int StoneId = 9201;
	StandInServer server;

	// Boots to MainScene as the start does, with the item and error tables the screens show.
	public WishAlchemyFriendJobTests()
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = StoneId, Name = "炼金石", ItemType = 5, GemAttributeBonus = "1:0" } });
		// VIP 0 wishes once a day, VIP 1 twice; the first wish costs 20 diamonds, the second 40
		TestGame.Save(dir, "VipConfig", new List<m.VipConfig> { new m.VipConfig { VipLevel = 0, WishTimes = 1, Description = "VIP0" }, new m.VipConfig { VipLevel = 1, WishTimes = 2, Description = "VIP1" } });
		TestGame.Save(dir, "ConsumeConfig", new List<m.ConsumeConfig> { new m.ConsumeConfig { ConsumeTimes = 1, WishConsume = 20 }, new m.ConsumeConfig { ConsumeTimes = 2, WishConsume = 40 } });
		// Refusals with code 302 show this message in both the alchemy and the friend tests.
		TestGame.Save(dir, "ErrorCodeConfig", new List<m.ErrorCodeConfig> { new m.ErrorCodeConfig { ErrorCode = 302, Description = "钻石不足" } });
		GameData.Instance.ResetGameData();
		server = TestGame.Start(dir, "alchemist");
		// the login's relations: room for one friend
		server.Relation = new RelationProto { friendNumLimit = 1 };
		// Read again only where an earlier read, of another dir, lacks these rows.
		if (!ItemConfigManager.itemConfigDic.ContainsKey(StoneId))
			ItemConfigManager.Init();
		if (!ErrorCodeConfigManager.errorCodeConfigDic.ContainsKey(302))
			ErrorCodeConfigManager.Init();
		// Both tables are emptied before Init, which reads them together.
		if (!RechargeConfigManager.vipConfigDic.ContainsKey(1) || !RechargeConfigManager.consumeConfigDic.ContainsKey(2))
		{
			RechargeConfigManager.vipConfigDic.Clear();
			RechargeConfigManager.consumeConfigDic.Clear();
			RechargeConfigManager.Init();
		}
		Assert.True(Player.User.EnterGame("小炼", 600));
	}

	static AlchemyProto Formulas(params int[] stones)
	{
		AlchemyProto alchemy = new AlchemyProto { nextFreeTime = 0 };
		// Formula i has id i + 1 and adds 10 × (i + 1): Formulas(2, 5) shows +10 and +20, a third
		// formula +30.
		for (int i = 0; i < stones.Length; i++)
		{
			AlchemyFormulaProto formula = new AlchemyFormulaProto { id = i + 1, increaseType = 1, increaseNum = 10 * (i + 1) };
			formula.needItems.Add(new ItemProto { id = StoneId, type = (int)REWARD_ITEM_TYPE.ConsumeItem, num = stones[i] });
			alchemy.formula.Add(formula);
		}
		return alchemy;
	}

	// The server opens the alchemy screen with its formulas; a refresh tap asks for new ones, which the screen shows.
	[Fact]
	public void TheAlchemyScreenShowsTheFormulasAndARefreshReplacesThem()
	{
		try
		{
			AlchemyPanel panel = UIMain.Instance.theAlchemyPanel;
			server.Send(MessageType.S2C_ENTER_ALCHEMY, Formulas(2, 5));
			// The second label is filled last, so the wait is on it.
			Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeSelf && panel.formulaLabels[1].text.EndsWith("+20"); }, 300));
			Assert.StartsWith("炼金石 x 2", panel.formulaLabels[0].text);
			// Only two formulas came, so the third label stays hidden.
			Assert.False(panel.formulaLabels[2].gameObject.activeSelf);
			Assert.True(panel.noEquipmentMark.activeSelf);
			// A nextFreeTime of 0 shows the refresh as free.
			Assert.Equal(LSCManager.GetLS(LSInfo.免费), panel.nextFreeRefreshTimeLabel.text);

			panel.OnRefreshBtnClicked();
			// Only waits, up to 1000 ms, for the request to arrive, so the answer follows it.
			server.WaitFor((int)Protocal.C2S_ALCHEMY_REFRESH, 1000);
			server.Send(MessageType.S2C_ALCHEMY_REFRESH, new AlchemyRefreshProto { result = 0, alchemy = Formulas(7, 1, 3) });
			Assert.True(Engine.RunUntil(delegate { return panel.formulaLabels[2].gameObject.activeSelf; }, 300));
			Assert.StartsWith("炼金石 x 7", panel.formulaLabels[0].text);
			Assert.EndsWith("+30", panel.formulaLabels[2].text);
		}
		finally
		{
			server.Stop();
		}
	}

	// A refresh the server refuses shows the error's message and keeps the formulas.
	[Fact]
	public void ARefusedRefreshShowsTheErrorAndKeepsTheFormulas()
	{
		try
		{
			AlchemyPanel panel = UIMain.Instance.theAlchemyPanel;
			server.Send(MessageType.S2C_ENTER_ALCHEMY, Formulas(2));
			Assert.True(Engine.RunUntil(delegate { return panel.formulaLabels[0].text.EndsWith("+10"); }, 300));
			panel.OnRefreshBtnClicked();
			server.WaitFor((int)Protocal.C2S_ALCHEMY_REFRESH, 1000);
			// A refused refresh carries no formulas; the old ones stay.
			server.Send(MessageType.S2C_ALCHEMY_REFRESH, new AlchemyRefreshProto { result = 302 });
			GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
			Assert.True(Engine.RunUntil(delegate { return popUp.gameObject.activeSelf; }, 300));
			Assert.Equal("钻石不足", popUp.contentLabel.text);
			Assert.StartsWith("炼金石 x 2", panel.formulaLabels[0].text);
		}
		finally
		{
			server.Stop();
		}
	}

	// The server's wish ranking opens the wish screen with today's cost and wishes left; gives the screen.
	WishPanel OpenWish(int stoneWishedByMe)
	{
		WishRankProto rank = new WishRankProto();
		// myNum is the player's own wishes for the stone, shown once the stone is chosen.
		rank.detail.Add(new WishRankDetailProto { rank = 3, itemId = StoneId, itemNum = 50, myNum = stoneWishedByMe });
		WishPanel panel = UIMain.Instance.theWishPanel;
		server.Send(MessageType.S2C_WISH_RANK, rank);
		// A cost on the label means the ranking has been handled.
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeSelf && panel.costLabel.text != ""; }, 300));
		return panel;
	}

	// The wish screen shows the cost; a wish for the chosen item asks the server, whose answer shows the times
	// wished and the next cost.
	[Fact]
	public void AWishForTheChosenItemShowsItAndTheNextCost()
	{
		try
		{
			WishPanel panel = OpenWish(2);
			// The first wish costs 20 (ConsumeConfig); VIP 0 has one wish.
			Assert.Equal("20", panel.costLabel.text);
			Assert.Equal("1", panel.leftTimesLabel.text);
			// the user chooses the stone (as the target list does)
			panel.ShiftToSelectedResultPanel(new C_Item { ItemID = StoneId, type = (int)REWARD_ITEM_TYPE.ConsumeItem, Num = 1 });
			Assert.Equal("2", panel.selectedItemWishedTimesLabel.text);
			// Set after opening and before the tap: 100 covers the 20, and VIP 1 gives two wishes.
			GameData.Instance.playerInfo.Diamond = 100;
			GameData.Instance.playerInfo.vipLevel = 1;

			panel.OnWishBtnClicked();
			Assert.Equal(StoneId, StandInServer.Read<IntValueProto>(server.WaitFor((int)Protocal.C2S_WISH_ITEM, 1000)).value);
			// chargeTimes 1 makes the next wish the second, costing 40; VIP 1's two wishes less
			// one leave 1.
			server.Send(MessageType.S2C_WISH_ITEM, new WishResponseProto { result = 0, itemId = StoneId, itemTimes = 3, itemTotalTimes = 51, chargeTimes = 1 });
			Assert.True(Engine.RunUntil(delegate { return panel.selectedItemWishedTimesLabel.text == "3"; }, 300));
			Assert.Equal("40", panel.costLabel.text);
			Assert.Equal("1", panel.leftTimesLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// A wish with none left points to the VIP level that has more; one the diamonds don't cover says how many lack;
	// neither asks the server.
	[Fact]
	public void AWishWithNoneLeftOrTooFewDiamondsOffersRechargeAndSendsNothing()
	{
		try
		{
			WishPanel panel = OpenWish(0);
			VIPHoneyTrapPanel trap = UIMain.Instance.theVIPHoneyTrapPanel;
			panel.ShiftToSelectedResultPanel(new C_Item { ItemID = StoneId, type = (int)REWARD_ITEM_TYPE.ConsumeItem, Num = 1 });
			// One wish bought uses VIP 0's only wish, so the offer names VIP 1, the next level
			// with more.
			GameData.Instance.playerInfo.buyWishTimes = 1;
			panel.OnWishBtnClicked();
			Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_), 1), trap.contentLabel.text);

			GameData.Instance.playerInfo.buyWishTimes = 0;
			GameData.Instance.playerInfo.Diamond = 5;
			panel.OnWishBtnClicked();
			// The wish costs 20 and the player has 5, so 15 lack.
			Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 15), trap.contentLabel.text);
			Engine.Run(10);
			Assert.DoesNotContain(server.Received, delegate (ProjectL.ProtoMessage m) { return m.Type == (int)Protocal.C2S_WISH_ITEM; });
		}
		finally
		{
			server.Stop();
		}
	}

	// Taps the main screen's friends button; gives the friends screen turned to its tab for asking a player.
	static FriendPanel OpenFriendsApplyTab()
	{
		Tap("SkillBtn14");
		FriendPanel panel = UIMain.Instance.theFriendPanel;
		Assert.True(panel.gameObject.activeSelf);
		// Tab 2 is the one for asking a player.
		UICamera.Click(panel.ToggleList[2].gameObject);
		Assert.True(panel.ApplyParent.activeSelf);
		return panel;
	}

	// The friends screen shows the player's id; a friend asked for by id goes to the server, and its answer says
	// the request was sent.
	[Fact]
	public void AFriendRequestByIdGoesToTheServerAndItsAnswerShows()
	{
		try
		{
			FriendPanel panel = OpenFriendsApplyTab();
			Assert.Equal(GameData.Instance.playerInfo.ID.ToString(), panel.MyID.text);
			// The id goes to the server as typed, as a string.
			panel.ApplyInput.value = "10086";
			panel.OnApplyFriendBtnClick();
			Assert.Equal("10086", StandInServer.Read<StringValueProto>(server.WaitFor((int)Protocal.C2S_SOCIAL_FRIEND_SEND_REQ, 1000)).value);
			// A value of 0 is the answer that the request was sent.
			server.Send(MessageType.S2C_SOCIAL_FRIEND_SEND_REQ, new IntValueProto { value = 0 });
			GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
			Assert.True(Engine.RunUntil(delegate { return popUp.gameObject.activeSelf; }, 300));
			Assert.Equal(LSCManager.GetLS(LSInfo.邀请已发送), popUp.contentLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// A request with no id asks for one, one with the friend list full (a friend added fills the one place) says so,
	// neither asks the server; one the server refuses shows the error's message.
	[Fact]
	public void AFriendRequestWithoutAnIdOrRefusedShowsWhy()
	{
		try
		{
			FriendPanel panel = OpenFriendsApplyTab();
			GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
			panel.OnApplyFriendBtnClick();
			Assert.Equal(LSCManager.GetLS(LSInfo.请输入玩家ID或者玩家名), popUp.contentLabel.text);

			panel.ApplyInput.value = "10086";
			// The login's limit is one friend, so one added fills it: "1/1".
			server.Send(MessageType.S2C_SOCIAL_FRIEND_ADDED, new BriefPlayerProto { id = 5, name = "亚瑟", tid = "" });
			Assert.True(Engine.RunUntil(delegate { return panel.FriendNum.text == "1/1"; }, 300));
			panel.OnApplyFriendBtnClick();
			Assert.Equal(LSCManager.GetLS(LSInfo.好友数量已达上线_不能添加), popUp.contentLabel.text);

			// Deleting the friend frees the place, so the third tap reaches the server.
			server.Send(MessageType.S2C_SOCIAL_FRIEND_DELETE, new IntValueProto { value = 5 });
			Assert.True(Engine.RunUntil(delegate { return panel.FriendNum.text == "0/1"; }, 300));
			panel.OnApplyFriendBtnClick();
			server.WaitFor((int)Protocal.C2S_SOCIAL_FRIEND_SEND_REQ, 1000);
			server.Send(MessageType.S2C_SOCIAL_FRIEND_SEND_REQ, new IntValueProto { value = 302 });
			Assert.True(Engine.RunUntil(delegate { return popUp.contentLabel.text == "钻石不足"; }, 300));
			// Only the third tap sent a request.
			Assert.Single(server.Received.FindAll(delegate (ProjectL.ProtoMessage m) { return m.Type == (int)Protocal.C2S_SOCIAL_FRIEND_SEND_REQ; }));
		}
		finally
		{
			server.Stop();
		}
	}
}
