using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;

// In-game jobs (issue 10): alchemy, from MainScene as the start reaches it, through the socket, NetReceiver, the
// handlers and the screen.
[Collection("Engine")]
public class WishAlchemyFriendJobTests
{
	const int StoneId = 9201;
	StandInServer server;

	// Boots to MainScene as the start does, with the item and error tables the screens show.
	public WishAlchemyFriendJobTests()
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = StoneId, Name = "炼金石", ItemType = 5, GemAttributeBonus = "1:0" } });
		TestGame.Save(dir, "ErrorCodeConfig", new List<m.ErrorCodeConfig> { new m.ErrorCodeConfig { ErrorCode = 302, Description = "钻石不足" } });
		GameData.Instance.ResetGameData();
		server = TestGame.Start(dir, "alchemist");
		if (!ItemConfigManager.itemConfigDic.ContainsKey(StoneId))
			ItemConfigManager.Init();
		if (!ErrorCodeConfigManager.errorCodeConfigDic.ContainsKey(302))
			ErrorCodeConfigManager.Init();
		Assert.True(Player.User.EnterGame("小炼", 600));
	}

	static AlchemyProto Formulas(params int[] stones)
	{
		AlchemyProto alchemy = new AlchemyProto { nextFreeTime = 0 };
		for (int i = 0; i < stones.Length; i++)
		{
			AlchemyFormulaProto formula = new AlchemyFormulaProto { id = i + 1, increaseType = 1, increaseNum = 10 * (i + 1) };
			formula.needItems.Add(new ItemProto { id = StoneId, type = (int)REWARD_ITEM_TYPE.ConsumeItem, num = stones[i] });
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
			// the screen's prefab: three formula labels
			panel.formulaLabels = new UILabel[] { new GameObject("F1").AddComponent<UILabel>(), new GameObject("F2").AddComponent<UILabel>(), new GameObject("F3").AddComponent<UILabel>() };
			server.Send(MessageType.S2C_ENTER_ALCHEMY, Formulas(2, 5));
			Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeSelf && panel.formulaLabels[1].text.EndsWith("+20"); }, 300));
			Assert.StartsWith("炼金石 x 2", panel.formulaLabels[0].text);
			Assert.False(panel.formulaLabels[2].gameObject.activeSelf);
			Assert.True(panel.noEquipmentMark.activeSelf);
			Assert.Equal(LSCManager.GetLS(LSInfo.免费), panel.nextFreeRefreshTimeLabel.text);

			panel.OnRefreshBtnClicked();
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
			panel.formulaLabels = new UILabel[] { new GameObject("F1").AddComponent<UILabel>() };
			server.Send(MessageType.S2C_ENTER_ALCHEMY, Formulas(2));
			Assert.True(Engine.RunUntil(delegate { return panel.formulaLabels[0].text.EndsWith("+10"); }, 300));
			panel.OnRefreshBtnClicked();
			server.WaitFor((int)Protocal.C2S_ALCHEMY_REFRESH, 1000);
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
}
