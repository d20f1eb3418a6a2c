using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// In-game jobs after the start: the rank list, the hang-up and talents. Each boots to MainScene with the server
// stand-in, which sends the screen's values and answers the request the screen sends.
[Collection("Engine")]
public class TalentHangUpRankJobTests : System.IDisposable
{
	StandInServer server;

	public TalentHangUpRankJobTests()
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		// The '|' in TalentDescript takes the talent's value: level 1 shows 10 (PrimaryAttibutes),
		// level 2 shows 10 + 5 = 15 (AttributeGrowth), as checked further down.
		TestGame.Save(dir, "TalentConfig", new List<m.TalentConfig> { new m.TalentConfig { ID = 1, Icon = "", MaxLevel = 10, TalentName = "蛮力", TalentDescript = "攻击+|%", PrimaryAttibutes = 10, AttributeGrowth = 5 } });
		TestGame.Save(dir, "TalentLevelConfig", new List<m.TalentLevelConfig> { new m.TalentLevelConfig { TalentLevel = 1, TalentLevelUpNeedCount = 1 }, new m.TalentLevelConfig { TalentLevel = 2, TalentLevelUpNeedCount = 2 } });
		// With no talent yet a new one costs 1 point, the cost the talent page shows.
		TestGame.Save(dir, "TalentCreateConfig", new List<m.TalentCreateConfig> { new m.TalentCreateConfig { TalentCount = 0, CreateNeTalentNeedCount = 1 }, new m.TalentCreateConfig { TalentCount = 1, CreateNeTalentNeedCount = 2 } });
		TestGame.Save(dir, "ExpDecayConfig", new List<m.ExpDecayConfig> { new m.ExpDecayConfig { LevelDelta = 0, DecayFactor = 1 } });
		GameData.Instance.ResetGameData();
		server = TestGame.Start(dir, "ranker");
		// GameMain reads the tables once a process: where another test's GameMain came first, read these again
		TalentConfigManger.totalTalentConfigNum = 0;
		TestGame.Reload(TalentConfigManger.Init, TalentConfigManger.talentConfigDic, TalentConfigManger.talentLevelConfigDic, TalentConfigManger.talentLevelUpToNeedHowMuchTalentPtList, TalentConfigManger.talentCreateConfigDic);
		TestGame.ReloadBattleTables();
		TestGame.Reload(PlayerEXPConfigManager.Init, PlayerEXPConfigManager.expConfigDic, PlayerEXPConfigManager.rebornConfigDic, PlayerEXPConfigManager.levelRaiseConfigDic, PlayerEXPConfigManager.expDecayConfigDic);	// the player's screen's
		// Entered only after every table above is read again.
		Assert.True(Player.User.EnterGame("小榜", 600));
	}

	public void Dispose()
	{
		server.Stop();
	}

	/// <summary>
	/// A ranking line whose reward is a single crystal item of crystal; the player's own line gives
	/// the ladder's reward label.
	/// </summary>
	static RankListResponseDetailProto Line(int rank, int playerId, string name, double crystal)
	{
		RankListResponseDetailProto line = new RankListResponseDetailProto { rank = rank, playerId = playerId, playerName = name, item = new RewardProto() };
		line.item.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.Crystal, id = 0, dNum = crystal });
		return line;
	}

	// The damage ladder's ranking: the request goes out, the lines show (an empty line, player 0, is dropped),
	// the player's own line gives the reward labels, and a list without the player shows no reward.
	[Fact]
	public void TheRankListShowsTheServersLinesAndThePlayersOwnReward()
	{
		DamageLadderPanel ladder = UIMain.Instance.theDamageLadderPanel;
		LadderRankingDetail detail = ladder.theLadderRankingDetail;
		ladder.FadeToLadderRankingState();
		ProtoMessage sent = null;
		// WaitFor with 0 only polls, so RunUntil keeps running frames until the client has sent
		// the request.
		Assert.True(Engine.RunUntil(delegate { return (sent = server.WaitFor((int)Protocal.C2S_RANKILIST, 0)) != null; }, 300));
		Assert.Equal(1, StandInServer.Read<RankListRequestProto>(sent).rankType);

		RankListResponseProto list = new RankListResponseProto { rankType = 1, totalNum = 2 };
		list.detail.Add(Line(1, 777, "高手", 100));
		list.detail.Add(Line(2, GameData.Instance.playerInfo.ID, "小榜", 50));
		// Player 0 with no name is dropped, so three lines make two rows.
		list.detail.Add(Line(3, 0, "", 0));
		server.Send(MessageType.S2C_RANKLIST, list);
		Transform root = detail.playerRankingRoot.transform;
		Assert.True(Engine.RunUntil(delegate { return root.childCount == 2; }, 300));
		Assert.False(ladder.theMainRoot.activeSelf);
		Assert.Equal("高手", root.GetChild(0).GetComponent<RankingPlayerInfo>().playerNameLabel.text);
		Assert.Equal("2", root.GetChild(1).GetComponent<RankingPlayerInfo>().playerRankingLabel.text);
		Assert.Equal("50", detail.myCrystalRewardNumLabel.text);
		// The answer leaves no waiting panel up.
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);

		// Index 1 is the player's own line: without it the reward label falls back to "0" and one
		// row stays, the empty line still dropped.
		list.detail.RemoveAt(1);
		server.Send(MessageType.S2C_RANKLIST, list);
		Assert.True(Engine.RunUntil(delegate { return detail.myCrystalRewardNumLabel.text == "0"; }, 300));
		Assert.Equal(1, root.childCount);
	}

	// The hang-up screen shows the gold, experience and kills the server sends; taking all sends the request and
	// the server's answer empties the rewards.
	[Fact]
	public void TheHangUpShowsTheServersRewardsAndTakingAllEmptiesThem()
	{
		UIMain.Instance.FadeToUIState(UIState.OnHookState);
		OnHookRewardDetail detail = UIMain.Instance.theOnHookPanel.theOnHookRewardDetail;
		server.Send(MessageType.S2C_HANGUP_GOLD_CHANGE, new DoubleValueProto { value = 1234 });
		server.Send(MessageType.S2C_HANGUP_EXP_CHANGE, new DoubleValueProto { value = 56 });
		server.Send(MessageType.S2C_HANGUP_MONSTER_NUM_CHANGE, new IntValueProto { value = 7 });
		// The kill count is sent last, so the wait is on it.
		Assert.True(Engine.RunUntil(delegate { return detail.killMonsterNumLabel.text == "7"; }, 300));
		// Gold is shown through TranslateDoubleToGString; experience and kills as plain numbers.
		Assert.Equal(HelperTools.TranslateDoubleToGString(1234), detail.goldLabel.text);
		Assert.Equal("56", detail.expLabel.text);

		UIMain.Instance.theOnHookPanel.OnTakeAllBtnClicked();
		ProtoMessage sent = null;
		Assert.True(Engine.RunUntil(delegate { return (sent = server.WaitFor((int)Protocal.C2S_HANGUP_RECEIVE, 0)) != null; }, 300));
		Assert.Equal(1, StandInServer.Read<IntValueProto>(sent).value);
		// A result of 0 empties the gold and the kills on the screen.
		server.Send(MessageType.S2C_HANGUP_BAG_RECEIVE, new HangupBagReceiveProto { result = 0, gold = 1234, exp = 56 });
		Assert.True(Engine.RunUntil(delegate { return detail.goldLabel.text == "0"; }, 300));
		Assert.Equal("0", detail.killMonsterNumLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// Taking the hang-up rewards twice over needs VIP 8 and their price in diamonds (2 for each 10 minutes begun):
	// short of either, the offer to recharge shows and nothing goes to the server.
	[Fact]
	public void ADoubleHangUpRewardNeedsVip8AndItsDiamonds()
	{
		UIMain main = UIMain.Instance;
		OnHooKPanel panel = main.theOnHookPanel;
		// Below VIP 8 the tap only offers VIP 8.
		panel.OnTakeAllBtnDoubleRewardClicked();
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_), 8), main.theVIPHoneyTrapPanel.contentLabel.text);

		GameData.Instance.playerInfo.vipLevel = 8;
		// 15 minutes since the last calculation: two 10-minute spans begun, 2 diamonds each, so 4.
		GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime = GameTimeManager.instance.Local_MS - 15 * 60 * 1000;
		panel.OnTakeAllBtnDoubleRewardClicked();
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得双倍挂机奖励), 4), main.thePopUpPanel.contentLabel.text);
		main.thePopUpPanel.OnConfirmBtnClicked();
		// The player has no diamonds here, so the whole price of 4 is what lacks.
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 4), main.theVIPHoneyTrapPanel.contentLabel.text);
		// Nothing may arrive within 200 ms of the refused confirm.
		Assert.Null(server.WaitFor((int)Protocal.C2S_HANGUP_RECEIVE, 200));
	}

	// The talent page from the player's screen (its talent button, unlocked by the server): the points the server
	// gives, a new talent and a level-up asked of the server and their answers shown, the second page put in use,
	// then the rules' screen.
	[Fact]
	public void ATalentLevelUpGoesToTheServerAndItsAnswerShows()
	{
		UIMain main = UIMain.Instance;
		Unlock(24, 56);	// talent, its second page
		// firstTabRemain is the first page's points; the second page has none, shown as "0" when
		// it is opened.
		server.Send(MessageType.S2C_TAlENT_CHANGe, new TalentChangeProto { firstTabRemain = 5, humanTalent = 5 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetTargetTalentSystem(1).remainTalent == 5; }, 300));
		UICamera.Click(main.transform.Find("NavBtn2").gameObject);
		main.theLeadingPanel.OnTalentBtnClick();
		Assert.Equal(UIState.TalentState, main.RecentUISTate);
		TalentPanel panel = main.theTalentPanel;
		Assert.Equal("5", panel.talentPtCountLabel.text);
		Assert.Equal("1", panel.talentCostLabel.text);

		panel.OnCreateNewTalentBtnClicked();
		Sent(server, Protocal.C2S_TALENT_CREATE);
		// The answer carries the points left (5 less the cost of 1) and the new talent's id and
		// page.
		server.Send(MessageType.S2C_TALENT_CREATE, new TalentCreateResponseProto { result = 0, id = 1, talent = 4, tabId = 1 });
		Assert.True(Engine.RunUntil(delegate { return panel.talentPtCountLabel.text == "4"; }, 300));
		TalentTemplateProp talent = panel.talentInfoRoot.transform.Find("TalentItem1").GetComponent<TalentTemplateProp>();
		Assert.Equal("蛮力", talent.talentNameLabel.text);
		Assert.Equal("·攻击+10%", talent.talentInfoLabel.text);

		talent.OnStrengthenBtnClicked();
		TalentLevelupRequestProto request = StandInServer.Read<TalentLevelupRequestProto>(Sent(server, Protocal.C2S_TALENT_LEVELUP));
		Assert.Equal(1, request.id);
		// One level is asked for at a time.
		Assert.Equal(1, request.levelup);
		server.Send(MessageType.S2C_TATLENT_LEVELUP, new TalentLevelupResponseProto { result = 0, id = 1, level = 2, talent = 3, tabId = 1 });
		// Level 1 to 2 costs 1 point (TalentLevelConfig), so 4 becomes 3.
		Assert.True(Engine.RunUntil(delegate { return panel.talentPtCountLabel.text == "3"; }, 300));
		talent = panel.talentInfoRoot.transform.Find("TalentItem1").GetComponent<TalentTemplateProp>();
		Assert.Equal("2", talent.talentLevelLabel.text);
		Assert.Equal("·攻击+15%", talent.talentInfoLabel.text);

		panel.OnTab2BtnClicked();
		Assert.Equal("0", panel.talentPtCountLabel.text);
		panel.OnApplyThisTabBtnClicked();
		Assert.Equal(2, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_CHANGE_TALENT_TAB)).value);
		// The answer's second value becomes the page in use.
		server.Send(MessageType.S2C_CHANGE_TALENT_TAB, new IntIntProto { intValue1 = 0, intValue2 = 2 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetRecentActivatedTalentSystem().tabID == 2; }, 300));
		Assert.False(main.waitingServerPanel.activeSelf);
		Unlock(49);	// the rules' screen, reached from the talent page
		panel.OnJumpToRuleBtnClicked();
		Assert.Equal(UIState.RuleState, main.RecentUISTate);
	}

	// A talent is made and strengthened only on the page in use: on the other page the client says so and asks
	// nothing; the rules' screen stays shut while its function is locked.
	[Fact]
	public void TalentsChangeOnlyOnThePageInUseAndTheRulesScreenNeedsItsFunction()
	{
		UIMain main = UIMain.Instance;
		Unlock(56);
		main.FadeToTalentPanel();
		TalentPanel panel = main.theTalentPanel;
		panel.OnTab2BtnClicked();
		panel.OnCreateNewTalentBtnClicked();
		// The refusal may still wait in the floating-line queue, so the queue is read as well as
		// the screen.
		Assert.Contains(LSCManager.GetLS(LSInfo.请先启用该页天赋), FloatingLines());
		// Function 49 is not unlocked here, so the jump is refused and the talent page stays.
		panel.OnJumpToRuleBtnClicked();
		Assert.Equal(UIState.TalentState, main.RecentUISTate);
		Engine.Run(10);
		Assert.Null(server.WaitFor((int)Protocal.C2S_TALENT_CREATE, 50));
	}

	// The server's message unlocking functions.
	void Unlock(params int[] functions)
	{
		// At least one function is needed: the wait below reads functions[0].
		FunctionLockChangeProto unlock = new FunctionLockChangeProto();
		foreach (int function in functions)
			unlock.functions.Add(new IntBoolProto { intValue = function, boolValue = true });
		server.Send(MessageType.S2C_FUNCTION_LOCK_CHANGE, unlock);
		// All the functions come in one message, so the first being unlocked is waited on alone.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(functions[0]); }, 300));
	}

	// The floating lines shown and waiting.
	static string FloatingLines()
	{
		string lines = Player.Game.ScreenText();
		// Lines queued but not yet shown are not in ScreenText.
		foreach (AttributeChangeSingleLine line in AttributeChangeManager.attributeChangeSingleLineQueue)
			lines += "\n" + line.showingString;
		return lines;
	}
}
