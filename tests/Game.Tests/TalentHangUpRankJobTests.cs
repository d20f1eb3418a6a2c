using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;

// In-game jobs after the start: the rank list, the hang-up and talents. Each boots to MainScene with the server stand-in, which answers the
// request the screen sends.
[Collection("Engine")]
public class TalentHangUpRankJobTests : System.IDisposable
{
	StandInServer server;

	public TalentHangUpRankJobTests()
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		TestGame.Save(dir, "TalentConfig", new List<m.TalentConfig> { new m.TalentConfig { ID = 1, Icon = "", MaxLevel = 10, TalentName = "蛮力", TalentDescript = "攻击+|%", PrimaryAttibutes = 10, AttributeGrowth = 5 } });
		TestGame.Save(dir, "TalentLevelConfig", new List<m.TalentLevelConfig> { new m.TalentLevelConfig { TalentLevel = 1, TalentLevelUpNeedCount = 1 }, new m.TalentLevelConfig { TalentLevel = 2, TalentLevelUpNeedCount = 2 } });
		server = TestGame.Start(dir, "ranker");
		// GameMain reads the tables once a process: where another test's GameMain came first, read these
		if (!TalentConfigManger.talentConfigDic.ContainsKey(1))
			TalentConfigManger.Init();
		Assert.True(Player.User.EnterGame("小榜", 600));
	}

	public void Dispose()
	{
		server.Stop();
	}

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
		detail.playerRankingTemplate.AddComponent<RankingPlayerInfo>();
		ladder.FadeToLadderRankingState();
		ProtoMessage sent = null;
		Assert.True(Engine.RunUntil(delegate { return (sent = server.WaitFor((int)Protocal.C2S_RANKILIST, 0)) != null; }, 300));
		Assert.Equal(1, StandInServer.Read<RankListRequestProto>(sent).rankType);

		RankListResponseProto list = new RankListResponseProto { rankType = 1, totalNum = 2 };
		list.detail.Add(Line(1, 777, "高手", 100));
		list.detail.Add(Line(2, GameData.Instance.playerInfo.ID, "小榜", 50));
		list.detail.Add(Line(3, 0, "", 0));
		server.Send(MessageType.S2C_RANKLIST, list);
		Transform root = detail.playerRankingRoot.transform;
		Assert.True(Engine.RunUntil(delegate { return root.childCount == 2; }, 300));
		Assert.False(ladder.theMainRoot.activeSelf);
		Assert.Equal("高手", root.GetChild(0).GetComponent<RankingPlayerInfo>().playerNameLabel.text);
		Assert.Equal("2", root.GetChild(1).GetComponent<RankingPlayerInfo>().playerRankingLabel.text);
		Assert.Equal("50", detail.myCrystalRewardNumLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);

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
		Assert.True(Engine.RunUntil(delegate { return detail.killMonsterNumLabel.text == "7"; }, 300));
		Assert.Equal(HelperTools.TranslateDoubleToGString(1234), detail.goldLabel.text);
		Assert.Equal("56", detail.expLabel.text);

		UIMain.Instance.theOnHookPanel.OnTakeAllBtnClicked();
		ProtoMessage sent = null;
		Assert.True(Engine.RunUntil(delegate { return (sent = server.WaitFor((int)Protocal.C2S_HANGUP_RECEIVE, 0)) != null; }, 300));
		Assert.Equal(1, StandInServer.Read<IntValueProto>(sent).value);
		server.Send(MessageType.S2C_HANGUP_BAG_RECEIVE, new HangupBagReceiveProto { result = 0, gold = 1234, exp = 56 });
		Assert.True(Engine.RunUntil(delegate { return detail.goldLabel.text == "0"; }, 300));
		Assert.Equal("0", detail.killMonsterNumLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// The talent page shows the player's talents; strengthening one sends the level-up and the server's answer
	// shows the new level and the talent points left.
	[Fact]
	public void ATalentLevelUpGoesToTheServerAndItsAnswerShows()
	{
		// the player's talent page, as the login gives it (the server stand-in's login gives none)
		C_TalentSystem page = new C_TalentSystem { tabID = 1, isEnabled = true, remainTalent = 5 };
		page.talentSkillList.Add(new C_TalentSkill { ID = 1, level = 1 });
		GameData.Instance.playerInfo.talentSystemList.Add(page);
		UIMain main = UIMain.Instance;
		main.theTalentPanel.talentInfoTemplate.AddComponent<TalentTemplateProp>();
		main.theTalentPanel.talentInfoRoot.AddComponent<UIGrid>();
		main.FadeToUIState(UIState.TalentState);
		TalentPanel panel = main.theTalentPanel;
		Assert.Equal("5", panel.talentPtCountLabel.text);
		TalentTemplateProp talent = panel.talentInfoRoot.transform.GetChild(0).GetComponent<TalentTemplateProp>();
		Assert.Equal("蛮力", talent.talentNameLabel.text);
		Assert.Equal("·攻击+10%", talent.talentInfoLabel.text);

		talent.OnStrengthenBtnClicked();
		ProtoMessage sent = null;
		Assert.True(Engine.RunUntil(delegate { return (sent = server.WaitFor((int)Protocal.C2S_TALENT_LEVELUP, 0)) != null; }, 300));
		TalentLevelupRequestProto request = StandInServer.Read<TalentLevelupRequestProto>(sent);
		Assert.Equal(1, request.id);
		Assert.Equal(1, request.levelup);
		server.Send(MessageType.S2C_TATLENT_LEVELUP, new TalentLevelupResponseProto { result = 0, id = 1, level = 2, talent = 3, tabId = 1 });
		Assert.True(Engine.RunUntil(delegate { return panel.talentPtCountLabel.text == "3"; }, 300));
		talent = panel.talentInfoRoot.transform.GetChild(panel.talentInfoRoot.transform.childCount - 1).GetComponent<TalentTemplateProp>();
		Assert.Equal("2", talent.talentLevelLabel.text);
		Assert.Equal("·攻击+15%", talent.talentInfoLabel.text);
		Assert.False(main.waitingServerPanel.activeSelf);
	}
}
