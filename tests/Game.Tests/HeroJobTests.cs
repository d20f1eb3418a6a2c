using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class HeroJobTests : System.IDisposable
{
	const int Hero = 30001;
	const int ExpBook = 50004;
	StandInServer server;

	public HeroJobTests()
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		TestGame.Save(dir, "EntourageConfig", new List<m.EntourageConfig> { new m.EntourageConfig { ID = 30001, Name = "Hugo", Prefix = "", SetInfo = "", PeakSetInfo = "", AwakePowerString = "", Aptitude = "A" } });
		TestGame.Save(dir, "EntourageRankConfig", new List<m.EntourageRankConfig> { new m.EntourageRankConfig { RankID = 1, suffix = "", AttributeMultiplier = 1 }, new m.EntourageRankConfig { RankID = 2, suffix = "", AttributeMultiplier = 2 } });
		TestGame.Save(dir, "EntourageExpConfig", new List<m.EntourageExpConfig> { new m.EntourageExpConfig { ExpID = 0, ExpBookCost = 3 } });
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = ExpBook, Name = "Book", ItemType = 1, GemAttributeBonus = "1:0" } });
		TestGame.Save(dir, "AptitudeStringConfig", new List<m.AptitudeStringConfig> { new m.AptitudeStringConfig { ApptitudeString = "A", AnimationStartColor = "", AnimationEndColor = "" } });
		server = TestGame.Start(dir, "hero");
		Reload(RetinueConfigManger.Init, RetinueConfigManger.retinueConfigList, RetinueConfigManger.retinueConfigDic, RetinueConfigManger.retinueExpConfigDic, RetinueConfigManger.retinueRankConfigDic, RetinueConfigManger.retinueRaiseConfigDic, RetinueConfigManger.retinueShinningConfigDic);
		Reload(ItemConfigManager.Init, ItemConfigManager.itemConfigDic, ItemConfigManager.itemConfigList, ItemConfigManager.accessConfigDic);
		Reload(AptitudeStringConfigManager.Init, AptitudeStringConfigManager.aptitudeStringConfigList);
		Assert.True(Player.User.EnterGame("小雄", 600));
	}

	// GameMain reads the tables once a process: a manager another test's GameMain (or rows) came first in reads ours again.
	static void Reload(System.Action init, params System.Collections.ICollection[] tables)
	{
		foreach (System.Collections.ICollection table in tables)
			if (table is System.Collections.IDictionary)
				((System.Collections.IDictionary)table).Clear();
			else
				((System.Collections.IList)table).Clear();
		init();
	}

	public void Dispose()
	{
		server.Stop();
	}

	static ProtoMessage Sent(StandInServer server, Protocal id)
	{
		ProtoMessage sent = null;
		Assert.True(Engine.RunUntil(delegate { return (sent = server.WaitFor((int)id, 0)) != null; }, 300));
		return sent;
	}

	static void Tap(string mainButton)
	{
		UICamera.Click(UIMain.Instance.transform.Find(mainButton).gameObject);
	}

	// The server gives the hero (a compose), and the user puts it in the first formation slot from the hero
	// detail (main button 3): the change button opens the hero list, a tap on the hero asks the server.
	RetinueInBattleRequestProto HeroIntoFormation()
	{
		server.Send(MessageType.S2C_RETINUE_COMPOSE, new RetinueComposeResponseProto { result = 0, id = Hero });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetRetinue(Hero).ItemID == Hero; }, 300));
		Tap("NavBtn3");
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		Assert.Equal(LSCManager.GetLS(LSInfo.点击添加随从), detail.entourageNameLabel.text);
		detail.OnChangeEntourageBtnClicked();
		Assert.Equal(UIState.RetinueListStateForChangingRetinue, UIMain.Instance.RecentUISTate);
		RetinueListRetinueProp prop = UIMain.Instance.theRetinueListPanel.theRetinuePropRoot.GetComponentInChildren<RetinueListRetinueProp>();
		Assert.Equal("[FFFFFF]Hugo+0", prop.retinueNameLabel.text);
		UICamera.Click(prop.gameObject);
		RetinueInBattleRequestProto request = StandInServer.Read<RetinueInBattleRequestProto>(Sent(server, Protocal.C2S_RETINUE_INBATTLE));
		server.Send(MessageType.S2C_RETINUE_INBATTLE, new RetinueInBattleResponseProto { result = 0, formation = 0, id = Hero, secondFormation = -1 });
		Assert.True(Engine.RunUntil(delegate { return detail.entourageLevelLabel.text == "1"; }, 300));
		return request;
	}

	// The hero detail: an empty formation slot, the hero put in it through the hero list and the server's
	// answer, then its name, level, aptitude, skills and attributes shown.
	[Fact]
	public void TheHeroDetailShowsTheHeroTheServerPutsInTheFormation()
	{
		RetinueInBattleRequestProto request = HeroIntoFormation();
		Assert.Equal(0, request.formation);
		Assert.Equal(Hero, request.id);
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		Assert.Equal(UIState.RetinueDetailStateTop, UIMain.Instance.RecentUISTate);
		Assert.Equal(Hero, GameData.Instance.playerInfo.retinueFormationList[0].retinueID);
		Assert.Equal("[FFFFFF]Hugo+0", detail.entourageNameLabel.text);
		Assert.Equal("A", detail.theRetinueAptitudeRoot.GetComponentInChildren<UILabel>().text);
		Assert.True(detail.retinueSkillSprites[0].gameObject.activeSelf);
		Assert.Contains(LSCManager.GetLS(LSInfo.攻击), detail.retinuePVPAttributeLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// Strengthening: the player's level is the hero's limit, experience books its cost; the request goes to the
	// server and its new level shows.
	[Fact]
	public void StrengtheningAHeroGoesToTheServerAndItsNewLevelShows()
	{
		HeroIntoFormation();
		server.Send(MessageType.S2C_HUMAN_EXPERIENCE_CHANGE, new ExperienceChangeProto { lv = 5 });
		server.Send(MessageType.S2C_ITEM_NUM_CHANGE, new VariableValueProto { id = ExpBook, value = 10 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetItemNum(ExpBook) == 10; }, 300));
		UIMain.Instance.theRetinueDetailPanel.OnStrengthenBtnClicked();
		RetinueStrengthenPanel panel = UIMain.Instance.theRetinueStrengthenPanel;
		Assert.Equal("1/5", panel.beforeLevelLabel.text);
		Assert.Equal("3", panel.costEXPBookLabel.text);
		Assert.Equal("10", panel.totalEXPBookLabel.text);
		panel.OnStrengthenBtnClicked();
		RetinueLevelUpRequestProto request = StandInServer.Read<RetinueLevelUpRequestProto>(Sent(server, Protocal.C2S_RETINUE_LEVELUP));
		Assert.Equal(Hero, request.id);
		Assert.Equal(1, request.level);
		Assert.Equal(1, request.times);
		server.Send(MessageType.S2C_ITEM_NUM_CHANGE, new VariableValueProto { id = ExpBook, value = 7 });
		server.Send(MessageType.S2C_RETINUE_LEVELUP, new RetinueLevelUpResponseProto { result = 0, id = Hero, level = 2 });
		Assert.True(Engine.RunUntil(delegate { return panel.beforeLevelLabel.text == "2/5"; }, 300));
		Assert.Equal("7", panel.totalEXPBookLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}
}
