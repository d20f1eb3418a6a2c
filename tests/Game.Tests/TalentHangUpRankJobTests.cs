using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;

// In-game jobs after the start: the rank list and the hang-up. Each boots to MainScene with the server stand-in,
// which sends the screen's values and answers the request the screen sends.
[Collection("Engine")]
public class TalentHangUpRankJobTests : System.IDisposable
{
	StandInServer server;

	public TalentHangUpRankJobTests()
	{
		Engine.Reset();
		server = TestGame.Start(TestGame.NewResources(), "ranker");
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

	// Taking the hang-up rewards twice over needs VIP 8 and their price in diamonds (2 for each 10 minutes begun):
	// short of either, the offer to recharge shows and nothing goes to the server.
	[Fact]
	public void ADoubleHangUpRewardNeedsVip8AndItsDiamonds()
	{
		UIMain main = UIMain.Instance;
		main.theVIPHoneyTrapPanel.gameObject.AddComponent<UIPanel>();
		OnHooKPanel panel = main.theOnHookPanel;
		panel.OnTakeAllBtnDoubleRewardClicked();
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_), 8), main.theVIPHoneyTrapPanel.contentLabel.text);

		GameData.Instance.playerInfo.vipLevel = 8;
		GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime = GameTimeManager.instance.Local_MS - 15 * 60 * 1000;
		panel.OnTakeAllBtnDoubleRewardClicked();
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得双倍挂机奖励), 4), main.thePopUpPanel.contentLabel.text);
		main.thePopUpPanel.OnConfirmBtnClicked();
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 4), main.theVIPHoneyTrapPanel.contentLabel.text);
		Assert.Null(server.WaitFor((int)Protocal.C2S_HANGUP_RECEIVE, 200));
	}
}
