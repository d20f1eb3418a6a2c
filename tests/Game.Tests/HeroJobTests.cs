using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// The jobs of the heroes and of the player's own screen: from MainScene as the player builds it, the
// user's taps send their requests to the server stand-in, whose answers reach the screens through NetReceiver.
// Each test writes the tables it reads and reads them again where another test's came first.
[Collection("Engine")]
public class HeroJobTests : System.IDisposable
{
	const int Hero = 30001;
	const int ExpBook = 50004;
	const int RaiseStone = 50003;
	const int RebornStone = 50002;
	const int AwakeStone = 50010;
	const int Rune = 59001;	// the rune of the hero's rune slots at rank 1 (59000 + the slot's number)
	StandInServer server;

	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every test and Dispose after
	/// it.
	/// </summary>
	public HeroJobTests()
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		// All four rune slots have number 1, so each takes rune 59001. Awake power "1" is
		// AwakePowerConfig's ID 1, and aptitude "A" is the row of AptitudeStringConfig.
		TestGame.Save(dir, "EntourageConfig", new List<m.EntourageConfig> { new m.EntourageConfig { ID = Hero, Name = "Hugo", Prefix = "", SetInfo = "", PeakSetInfo = "", AwakePowerString = "1", AwakeConsumeItemID = AwakeStone, Aptitude = "A", RuneSlot1 = 1, RuneSlot2 = 1, RuneSlot3 = 1, RuneSlot4 = 1 } });
		// Rank 2's colour 2 and suffix "+1" give the ranked-up name "[00FF00]Hugo+1". Rank 22's
		// colour 7 is the rarity the deity popup asks for.
		TestGame.Save(dir, "EntourageRankConfig", new List<m.EntourageRankConfig> { new m.EntourageRankConfig { RankID = 1, RarityColorID = 1, suffix = "", AttributeMultiplier = 1 }, new m.EntourageRankConfig { RankID = 2, RarityColorID = 2, suffix = "+1", AttributeMultiplier = 2 }, new m.EntourageRankConfig { RankID = 22, RarityColorID = 7, suffix = "", AttributeMultiplier = 3 } });
		// A level costs 3 books, so the strengthen screen's cost reads "3" and ten books become
		// seven after one level.
		TestGame.Save(dir, "EntourageExpConfig", new List<m.EntourageExpConfig> { new m.EntourageExpConfig { ExpID = 0, ExpBookCost = 3 } });
		// Raise 1 costs 2 stones: five held reads "5/2", and one held is one short, 2 diamonds.
		// Raise 2 needs 1 reborn, which the player, at 0, lacks.
		TestGame.Save(dir, "EntourageRaiseConfig", new List<m.EntourageRaiseConfig> { new m.EntourageRaiseConfig { RaiseID = 1, RaiseStoneNum = 2 }, new m.EntourageRaiseConfig { RaiseID = 2, NeedPlayerRebornTimes = 1 } });
		List<m.ItemConfig> items = new List<m.ItemConfig>();
		foreach (int item in new int[] { ExpBook, RaiseStone, RebornStone, AwakeStone, Rune })
			items.Add(new m.ItemConfig { ID = item, Name = "Item" + item, Icon = "", ItemType = 1, GemAttributeBonus = "1:0" });
		TestGame.Save(dir, "ItemConfig", items);
		TestGame.Save(dir, "AptitudeStringConfig", new List<m.AptitudeStringConfig> { new m.AptitudeStringConfig { ApptitudeString = "A", AnimationStartColor = "", AnimationEndColor = "" } });
		TestGame.Save(dir, "ExpConfig", new List<m.ExpConfig> { new m.ExpConfig { Level = 1, NeedExpBase = 100 }, new m.ExpConfig { Level = 5, NeedExpBase = 500 } });
		TestGame.Save(dir, "ExpDecayConfig", new List<m.ExpDecayConfig> { new m.ExpDecayConfig { LevelDelta = 0, DecayFactor = 1 } });
		// At 0 reborns a reborn takes 1 stone ("1/1" with one held) and gives 3 talent points.
		TestGame.Save(dir, "RebornConfig", new List<m.RebornConfig> { new m.RebornConfig { RebornTimes = 0, AttributeMultiplier = 1, NeedRebornStoneNum = 1, TalentPt = 3, FunctionUnlockIcon1 = "", FunctionUnlockIcon2 = "", FunctionUnlockIcon3 = "" }, new m.RebornConfig { RebornTimes = 1, AttributeMultiplier = 2, NeedRebornStoneNum = 2, FunctionUnlockIcon1 = "", FunctionUnlockIcon2 = "", FunctionUnlockIcon3 = "" }, new m.RebornConfig { RebornTimes = 2, FunctionUnlockIcon1 = "", FunctionUnlockIcon2 = "", FunctionUnlockIcon3 = "" }, new m.RebornConfig { RebornTimes = 3, FunctionUnlockIcon1 = "", FunctionUnlockIcon2 = "", FunctionUnlockIcon3 = "" } });
		// VIP 0 buys no reborn stones and VIP 1 buys one a day, so the popup's remaining count
		// reads 1.
		TestGame.Save(dir, "VipConfig", new List<m.VipConfig> { new m.VipConfig { VipLevel = 0, Description = "VIP0" }, new m.VipConfig { VipLevel = 1, Description = "VIP1", BuyRebornStoneTimes = 1 } });
		// The first purchase costs 100 diamonds, the price the popup shows.
		TestGame.Save(dir, "ConsumeConfig", new List<m.ConsumeConfig> { new m.ConsumeConfig { ConsumeTimes = 1, RebornStoneConsume = 100 } });
		TestGame.Save(dir, "AwakePowerConfig", new List<m.AwakePowerConfig> { new m.AwakePowerConfig { AwakeID = 1, AwakePowerName = "Fury", AwakePowerDes = "Rage" } });
		// The first awakening takes 3 awake stones, shown as "3" needed against "5" held.
		TestGame.Save(dir, "AwakeBaseConfig", new List<m.AwakeBaseConfig> { new m.AwakeBaseConfig { AwakeLevel = 1, LevelNeeded = 1, RaiseNeeded = 1, RankNeeded = 1, MaterialAmountNeeded = 3 } });
		// Star mark 2 needs 5 stars and adds 0.2, so the next effect reads x1.2 (1 + 0.2).
		TestGame.Save(dir, "EntourageStarConfig", new List<m.EntourageStarConfig> { new m.EntourageStarConfig { StarMarkLevel = 1, TotalStarNeeded = 1, AttributePercentageUp = 0.1 }, new m.EntourageStarConfig { StarMarkLevel = 2, TotalStarNeeded = 5, AttributePercentageUp = 0.2 } });
		// Resonance 1 (one hero of rank 1) adds 0.05, giving x1.05. Level 2 needs 2 heroes, the "2
		// x " the popup starts with.
		TestGame.Save(dir, "EntourageResonanceConfig", new List<m.EntourageResonanceConfig> { new m.EntourageResonanceConfig { ResonanceLevel = 1, NeedRetinueNum = 1, RankNeeded = 1, AttributePercentageUp = 0.05 }, new m.EntourageResonanceConfig { ResonanceLevel = 2, NeedRetinueNum = 2, RankNeeded = 2, AttributePercentageUp = 0.1 } });
		TestGame.Save(dir, "RelicTypeConfig", new List<m.RelicTypeConfig> { new m.RelicTypeConfig { ID = 1, Name = "Crown", Icon = "", Set2EffectDesc = "", Set4EffectDesc = "" } });
		GameData.Instance.ResetGameData();
		server = TestGame.Start(dir, "hero");
		// These managers keep their tables in members of the type itself, which outlive a test.
		// Each is reloaded here from this test's files, or an earlier test's rows would be read.
		ReloadBattleTables();
		Reload(ItemConfigManager.Init, ItemConfigManager.itemConfigDic, ItemConfigManager.itemConfigList, ItemConfigManager.accessConfigDic);
		Reload(PlayerEXPConfigManager.Init, PlayerEXPConfigManager.expConfigDic, PlayerEXPConfigManager.rebornConfigDic, PlayerEXPConfigManager.levelRaiseConfigDic, PlayerEXPConfigManager.expDecayConfigDic);
		// Set along with the VIP tables below, so that no value left from an earlier test's tables
		// stands.
		RechargeConfigManager.topVIPLevel = -1;
		Reload(RechargeConfigManager.Init, RechargeConfigManager.vipConfigDic, RechargeConfigManager.rechargeConfigDic, RechargeConfigManager.monthCardConfigDic, RechargeConfigManager.consumeConfigDic);
		Reload(AwakePowerConfigManager.Init, AwakePowerConfigManager.awakePowerDic, AwakePowerConfigManager.awakeBaseDic);
		Reload(StarMarkAndResonanceConfigManager.Init, StarMarkAndResonanceConfigManager.equipmentStarMarkDic, StarMarkAndResonanceConfigManager.equipmentStarMarkList, StarMarkAndResonanceConfigManager.equipmentResonanceDic, StarMarkAndResonanceConfigManager.equipmentResonanceList, StarMarkAndResonanceConfigManager.retinueStarMarkDic, StarMarkAndResonanceConfigManager.retinueStarMarkList, StarMarkAndResonanceConfigManager.retinueResonanceDic, StarMarkAndResonanceConfigManager.retinueResonanceList);
		Reload(AptitudeStringConfigManager.Init, AptitudeStringConfigManager.aptitudeStringConfigList);
		Assert.True(Player.User.EnterGame("小雄", 600));
	}

	public void Dispose()
	{
		server.Stop();
	}

	// The server's message unlocking a function (4 raise, 5 rank up, 24 talent, 25 reborn, 54 deity, 60 awake),
	// and its item counts.
	void Unlock(int function)
	{
		FunctionLockChangeProto unlock = new FunctionLockChangeProto();
		unlock.functions.Add(new IntBoolProto { intValue = function, boolValue = true });
		server.Send(MessageType.S2C_FUNCTION_LOCK_CHANGE, unlock);
		// Each wait fails the test if its condition is not met within the limit.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(function); }, 300));
	}

	void Items(int item, int count)
	{
		server.Send(MessageType.S2C_ITEM_NUM_CHANGE, new VariableValueProto { id = item, value = count });
		// The server's count replaces the held count rather than adding to it, so the wait is for
		// the exact number.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetItemNum(item) == count; }, 300));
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
		Assert.Equal("[FFFFFF]Hugo", prop.retinueNameLabel.text);
		UICamera.Click(prop.gameObject);
		// The request is read before the answer is sent, so the test checks what the tap asked for
		// and not what the answer set.
		RetinueInBattleRequestProto request = StandInServer.Read<RetinueInBattleRequestProto>(Sent(server, Protocal.C2S_RETINUE_INBATTLE));
		server.Send(MessageType.S2C_RETINUE_INBATTLE, new RetinueInBattleResponseProto { result = 0, formation = 0, id = Hero, secondFormation = -1 });
		// The level label filling in shows that the detail has taken the answer.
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
		Assert.Equal("[FFFFFF]Hugo", detail.entourageNameLabel.text);
		Assert.Equal("A", detail.theRetinueAptitudeRoot.GetComponentInChildren<UILabel>().text);
		Assert.True(detail.retinueSkillSprites[0].gameObject.activeSelf);
		Assert.Contains(LSCManager.GetLS(LSInfo.攻击), detail.retinuePVPAttributeLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// The hero detail's empty formation slot without a hero to put in: the change button offers the shop's recruiting.
	[Fact]
	public void TheHeroDetailsChangeButtonWithoutAHeroOffersTheShop()
	{
		Tap("NavBtn3");
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		Assert.Equal(LSCManager.GetLS(LSInfo.点击添加随从), detail.entourageNameLabel.text);
		detail.OnChangeEntourageBtnClicked();
		Assert.Equal(UIState.RetinueDetailStateTop, UIMain.Instance.RecentUISTate);
		Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
		Assert.Equal("没有可以更换的乡勇, 是否前往商店招募?", UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);
	}

	// Strengthening: the player's level is the hero's limit, experience books its cost; the request goes to the
	// server and its new level shows.
	[Fact]
	public void StrengtheningAHeroGoesToTheServerAndItsNewLevelShows()
	{
		HeroIntoFormation();
		server.Send(MessageType.S2C_HUMAN_EXPERIENCE_CHANGE, new ExperienceChangeProto { lv = 5 });
		Items(ExpBook, 10);
		UIMain.Instance.theRetinueDetailPanel.OnStrengthenBtnClicked();
		RetinueStrengthenPanel panel = UIMain.Instance.theRetinueStrengthenPanel;
		// The player's level 5 is the hero's limit: level 1 of 5.
		Assert.Equal("1/5", panel.beforeLevelLabel.text);
		Assert.Equal("3", panel.costEXPBookLabel.text);
		Assert.Equal("10", panel.totalEXPBookLabel.text);
		panel.OnStrengthenBtnClicked();
		RetinueLevelUpRequestProto request = StandInServer.Read<RetinueLevelUpRequestProto>(Sent(server, Protocal.C2S_RETINUE_LEVELUP));
		Assert.Equal(Hero, request.id);
		// The request carries the hero's level before strengthening, 1, and one time.
		Assert.Equal(1, request.level);
		Assert.Equal(1, request.times);
		// The book count is sent before the level answer, so by the time the new level shows the
		// count already reads 7; the check below relies on the messages being handled in the order
		// sent.
		server.Send(MessageType.S2C_ITEM_NUM_CHANGE, new VariableValueProto { id = ExpBook, value = 7 });
		server.Send(MessageType.S2C_RETINUE_LEVELUP, new RetinueLevelUpResponseProto { result = 0, id = Hero, level = 2 });
		Assert.True(Engine.RunUntil(delegate { return panel.beforeLevelLabel.text == "2/5"; }, 300));
		Assert.Equal("7", panel.totalEXPBookLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// Raising a hero's stars: the stones it costs, the request, and the server's answer shows the new star.
	[Fact]
	public void RaisingAHeroGoesToTheServerAndItsNewStarShows()
	{
		HeroIntoFormation();
		Unlock(4);
		Items(RaiseStone, 5);
		UIMain.Instance.theRetinueDetailPanel.OnRaiseupBtnClicked();
		RetinueRaisePanel panel = UIMain.Instance.theRetinueRaisePanel;
		Assert.Equal(UIState.RetinueRaiseState, UIMain.Instance.RecentUISTate);
		Assert.Equal("5/2", panel.firstIngrediantNumLabel.text);
		panel.OnRaiseBtnClicked();
		RetinueStarUpRequestProto request = StandInServer.Read<RetinueStarUpRequestProto>(Sent(server, Protocal.C2S_RETINUE_STARUP));
		Assert.Equal(Hero, request.id);
		// As with strengthening, the star sent is the one the hero has, 1. The answer's
		// retinueStar 2 is the new one.
		Assert.Equal(1, request.star);
		Assert.Equal(1, request.times);
		server.Send(MessageType.S2C_RETINUE_STARUP, new RetinueStarUpResponseProto { result = 0, id = Hero, star = 1, retinueStar = 2 });
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RankRaiseState; }, 300));
		Assert.Equal(2, GameData.Instance.playerInfo.GetRetinue(Hero).raise);
		// Red because the player's 0 reborns fall short of the 1 that raise 2 needs.
		Assert.Equal(string.Format("[FF0000]" + LSCManager.GetLS(LSInfo.需要_转), 1), panel.limitOfRebornLabel.text);	// the next star's condition
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// Ranking a hero up: one tap inlays the runes the player holds, then the rank-up goes to the server and the
	// answer shows the new rank.
	[Fact]
	public void RankingAHeroUpAfterInlayingItsRunesGoesToTheServer()
	{
		HeroIntoFormation();
		Unlock(5);
		Items(Rune, 4);
		Tap("NavBtn3");
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		// Shown because runes are held for the empty slots.
		Assert.True(detail.oneBtnInsertBtnGO.activeSelf);
		detail.OnOneBtnInsertBtnClicked();
		RetinueInlayOneKeyRequestProto inlay = StandInServer.Read<RetinueInlayOneKeyRequestProto>(Sent(server, Protocal.C2S_RETINUE_INLAY_ONEKEY));
		Assert.Equal(Hero, inlay.id);
		server.Send(MessageType.S2C_RETINUE_INLAY_ONEKEY, new RetinueInlayOneKeyResponseProto { result = 0, id = Hero, runesHole0 = Rune, runesHole1 = Rune, runesHole2 = Rune, runesHole3 = Rune });
		// The rank-up button shows once all four slots are filled.
		Assert.True(Engine.RunUntil(delegate { return detail.rankUpBtnGO.activeSelf; }, 300));
		Assert.True(detail.gemSlots[3].runeSprite.gameObject.activeSelf);
		detail.OnRankupBtnClicked();
		RetinueRankUpRequestProto request = StandInServer.Read<RetinueRankUpRequestProto>(Sent(server, Protocal.C2S_RETINUE_RANKUP));
		Assert.Equal(Hero, request.id);
		// The current rank, 1.
		Assert.Equal(1, request.rank);
		server.Send(MessageType.S2C_RETINUE_RANKUP, new RetinueRankUpResponseProto { result = 0, id = Hero, rank = 2 });
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RankRaiseState; }, 300));
		// Left is the old rank's name; right is the new rank's colour and suffix.
		Assert.Equal("[FFFFFF]Hugo", UIMain.Instance.theRankRaisePanel.theLeftRankRaiseItemDetail.itemNameLabel.text);
		Assert.Equal("[00FF00]Hugo+1", UIMain.Instance.theRankRaisePanel.theRightRankRaiseItemDetail.itemNameLabel.text);
		Assert.Equal("[00FF00]Hugo+1", detail.entourageNameLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// A floating line (shown, or waiting behind the one showing) holds text.
	static bool Floats(string text)
	{
		if (Player.Game.ScreenText().Contains(text))
			return true;
		foreach (AttributeChangeSingleLine line in AttributeChangeManager.attributeChangeSingleLineQueue)
			if (line.showingString.Contains(text))
				return true;
		return false;
	}

	static void AssertNothingSent(StandInServer server, Protocal id)
	{
		// A few engine runs let a tap's request go out; the wait of 50 then finds none. A request
		// sent later than that is not caught.
		Engine.Run(10);
		Assert.Null(server.WaitFor((int)id, 50));
	}

	// The strengthen screen's refusals before the server: strengthening to the player's level with too few
	// books, and past the player's level.
	[Fact]
	public void AutoStrengthenNeedsBooksAndAHeroBelowThePlayersLevel()
	{
		HeroIntoFormation();
		UIMain.Instance.theRetinueDetailPanel.OnStrengthenBtnClicked();
		RetinueStrengthenPanel panel = UIMain.Instance.theRetinueStrengthenPanel;
		// At level 1 the hero is already at the player's level 1, so the screen refuses.
		panel.OnAutoStrengthenBtnClicked();
		Assert.True(Floats(LSCManager.GetLS(LSInfo.已经强化到最高等级)));
		server.Send(MessageType.S2C_HUMAN_EXPERIENCE_CHANGE, new ExperienceChangeProto { lv = 5 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.Lv == 5; }, 300));
		// Refreshed so that the screen reads the new player level.
		panel.RefreshScreen();
		panel.OnAutoStrengthenBtnClicked();
		// Now below the player's level, but no books are held.
		Assert.True(Floats(LSCManager.GetLS(LSInfo.随从经验书不足)));
		AssertNothingSent(server, Protocal.C2S_RETINUE_LEVELUP);
	}

	// Raising is offered for diamonds (2 a stone) when the stones are short, and refused before the server where
	// the next star needs more reborns than the player has.
	[Fact]
	public void RaisingNeedsItsStonesAndTheReborns()
	{
		HeroIntoFormation();
		Unlock(4);
		Items(RaiseStone, 1);
		UIMain.Instance.theRetinueDetailPanel.OnRaiseupBtnClicked();
		RetinueRaisePanel panel = UIMain.Instance.theRetinueRaisePanel;
		panel.OnRaiseBtnClicked();
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您当前拥有的升星石不足_是否要花费_钻石补足), 2), UIMain.Instance.thePopUpPanel.contentLabel.text);
		// The answer comes without a request and brings the hero to raise 2 for the check below.
		server.Send(MessageType.S2C_RETINUE_STARUP, new RetinueStarUpResponseProto { result = 0, id = Hero, star = 1, retinueStar = 2 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetRetinue(Hero).raise == 2; }, 300));
		panel.OnRaiseBtnClicked();
		// Raise 2 needs 1 reborn, and the player has none.
		Assert.Equal(LSCManager.GetLS(LSInfo.主角转生次数不足), UIMain.Instance.thePopUpPanel.contentLabel.text);
		AssertNothingSent(server, Protocal.C2S_RETINUE_STARUP);
	}

	// A rank-up is refused before the server while a rune slot is empty.
	[Fact]
	public void RankingUpNeedsEveryRuneSlotFilled()
	{
		HeroIntoFormation();
		Unlock(5);
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		// Empty slots keep the button hidden, yet a tap on it must still refuse.
		Assert.False(detail.rankUpBtnGO.activeSelf);
		detail.OnRankupBtnClicked();
		Assert.Equal(LSCManager.GetLS(LSInfo.请先去镶满好么别闹), UIMain.Instance.thePopUpPanel.contentLabel.text);
		detail.OnOneBtnInsertBtnClicked();	// no rune to inlay: nothing asked
		AssertNothingSent(server, Protocal.C2S_RETINUE_RANKUP);
		// The wait above has already passed, so no further wait is needed here.
		Assert.Null(server.WaitFor((int)Protocal.C2S_RETINUE_INLAY_ONEKEY, 0));
	}

	// The player's own screen (main button 2): level, reborns and attributes; its talent and reborn buttons open
	// their screens once the server unlocks them.
	[Fact]
	public void ThePlayersScreenShowsLevelRebornsAndAttributesAndOpensTalentAndReborn()
	{
		Tap("NavBtn2");
		EquipmentHUD leading = UIMain.Instance.theLeadingPanel;
		Assert.Equal(UIState.LeadingState, UIMain.Instance.RecentUISTate);
		Assert.Equal("1", leading.levelNumLabel.text);
		// No reborns yet.
		Assert.Equal("0 " + LSCManager.GetLS(LSInfo.转), leading.rebornTimesLabel.text);
		Assert.Equal(HelperTools.TranslateBigDecimalToGString(GameData.Instance.playerInfo.playerBattleInfo.HP), leading.vitaNumLabel.text);
		Assert.NotEqual("", leading.ARLabel.text);
		Unlock(24);
		Unlock(25);
		leading.OnTalentBtnClick();
		Assert.Equal(UIState.TalentState, UIMain.Instance.RecentUISTate);
		// Back to the player's screen before the reborn button is tapped.
		UIMain.Instance.ReturnToLastUIState();
		leading.OnRebornBtnClicked();
		Assert.Equal(UIState.RebornState, UIMain.Instance.RecentUISTate);
	}

	// While locked, the player's screen's talent and reborn buttons say so and open nothing.
	[Fact]
	public void ThePlayersScreenKeepsLockedTalentAndRebornShut()
	{
		Tap("NavBtn2");
		EquipmentHUD leading = UIMain.Instance.theLeadingPanel;
		leading.OnTalentBtnClick();
		leading.OnRebornBtnClicked();
		Assert.Equal(UIState.LeadingState, UIMain.Instance.RecentUISTate);
		Assert.Contains(LSCManager.GetLS(LSInfo.功能未解锁), Player.Game.ScreenText());
	}

	// Reborn from the player's screen: what it needs (level 100, its stones) and gives shows, the request goes to
	// the server, and its answer opens the result screen.
	[Fact]
	public void ARebornGoesToTheServerAndTheResultScreenShowsWhatItGave()
	{
		Unlock(25);
		server.Send(MessageType.S2C_HUMAN_EXPERIENCE_CHANGE, new ExperienceChangeProto { lv = 100 });
		Items(RebornStone, 1);
		Tap("NavBtn2");
		UIMain.Instance.theLeadingPanel.OnRebornBtnClicked();
		RebornPanel panel = UIMain.Instance.theRebornPanel;
		Assert.Equal("1/1", panel.firstIngrediantNumLabel.text);
		Assert.Equal("0", panel.renbornDetailInfo[0].rebornTalentCountLabel.text);
		// The after side shows 3, the talent points of the row for 0 reborns.
		Assert.Equal("3", panel.renbornDetailInfo[1].rebornTalentCountLabel.text);
		panel.OnRebornBtnClicked();
		Assert.Equal(1, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_HUMAN_REBORN)).value);
		server.Send(MessageType.S2C_HUMAN_REBORN_CHANGE, new RebornsResponseProto { result = 0, reborns = 1, staminaRecover = 10 });
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RebornResultState; }, 300));
		RebornResultPanel result = UIMain.Instance.theRebornResultPanel;
		Assert.Equal("100", result.levelCapFormerLabel.text);
		Assert.Equal("200", result.levelCapAfterLabel.text);
		// The 3 talent points the row for 0 reborns gives.
		Assert.Equal("3", result.talentPtAfterLabel.text);
		Assert.Equal(1, GameData.Instance.playerInfo.rebornTimes);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// Reborn is refused below level 100; short of stones it offers to buy them, which the VIP level limits:
	// none at VIP 0 (the offer to reach VIP 1), at VIP 1 the price shows and the purchase goes to the server.
	[Fact]
	public void RebornNeedsLevel100AndItsStonesWhosePurchaseTheVipLevelLimits()
	{
		Unlock(25);
		ChallengeTimesProto times = new ChallengeTimesProto();	// the day's reborn stone purchases (10), none used
		times.challenges.Add(new ChallengeInfoProto { id = 10, battleTimes = 0 });
		server.Send(MessageType.S2C_TOTALTIMES_RESET, times);
		// The purchase offer reads this info, which stays null until the totals arrive.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.buyRebornStoneInfo != null; }, 300));
		UIMain main = UIMain.Instance;
		main.FadeToRebornPanel();
		RebornPanel panel = main.theRebornPanel;
		panel.OnRebornBtnClicked();
		// Level 1 is below the 100 a reborn needs.
		Assert.Equal(LSCManager.GetLS(LSInfo.快去升级), main.thePopUpPanel.contentLabel.text);
		server.Send(MessageType.S2C_HUMAN_EXPERIENCE_CHANGE, new ExperienceChangeProto { lv = 100 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.Lv == 100; }, 300));
		panel.OnRebornBtnClicked();
		// At VIP 0 no stone can be bought, so the offer is to reach VIP 1.
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_), 1), main.theVIPHoneyTrapPanel.contentLabel.text);
		server.Send(MessageType.S2C_VIP_CHANGE, new VipExpChangeProto { vipLevel = 1 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.vipLevel == 1; }, 300));
		panel.OnRebornBtnClicked();
		// 100 diamonds a purchase, 0 bought today, 1 left at VIP 1.
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您确定要花费钻石购买50个转生石吗_今日已购买转生石_次_当前VIP等级剩余购买次数_次), 100, 0, 1), main.thePopUpPanel.contentLabel.text);
		// The offer alone sends no reborn.
		AssertNothingSent(server, Protocal.C2S_HUMAN_REBORN);
		main.thePopUpPanel.OnConfirmBtnClicked();
		// The purchase is of type 10, the same count as the reborn stone purchases above.
		Assert.Equal(10, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_BUY_TIMES)).value);
		// the 50 stones bought show on the reborn screen
		Items(RebornStone, 50);
		server.Send(MessageType.S2C_BUY_TIMES, new BuyTimesResponseProto { result = 0, type = 10, battleTimes = 0, buyTimes = 1 });
		Assert.True(Engine.RunUntil(delegate { return panel.firstIngrediantNumLabel.text == "50/1"; }, 300));
	}

	// Awakening from the strengthen screen (its awake button, unlocked by the server): the next awakening's power,
	// needs and material show; the request goes to the server and its answer shows the new power.
	[Fact]
	public void AwakeningAHeroGoesToTheServerAndItsNewPowerShows()
	{
		HeroIntoFormation();
		Unlock(60);
		Items(AwakeStone, 5);
		UIMain.Instance.theRetinueDetailPanel.OnStrengthenBtnClicked();
		UIMain.Instance.theRetinueStrengthenPanel.OnAwakeClicked();
		AwakeDetailPanel panel = UIMain.Instance.theAwakeDetailPanel;
		Assert.Equal(UIState.AwakeDetailState, UIMain.Instance.RecentUISTate);
		Assert.Equal("[FFFFFF][FDD794]【Fury】[-]:Rage", panel.awakeSkillLabel.text);
		Assert.Equal("3", panel.consumeInfoLabel.text);
		Assert.Equal("5", panel.ownInfoLabel.text);
		panel.OnAwakeBtnClicked();
		IntIntProto request = StandInServer.Read<IntIntProto>(Sent(server, Protocal.C2S_RETINUEAWAKE));
		Assert.Equal(Hero, request.intValue1);
		server.Send(MessageType.S2C_RETINUEAWAKE, new RetinueAwakeChangeProto { result = 0, retinueId = Hero, retinueAwakeLevel = 1 });
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RankRaiseState; }, 300));
		Assert.Equal(1, GameData.Instance.playerInfo.GetRetinue(Hero).awakeLevel);
		Assert.Equal("[FFFFFF][FDD794]【Fury】[-]:Rage", UIMain.Instance.theRankRaisePanel.awakeSkillLabel.text);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// The detail's star mark and resonance: the levels the formation's heroes reach (stars, ranks) show, and each
	// popup shows its level's and the next level's need and effect.
	[Fact]
	public void TheStarMarkAndResonancePopUpsShowTheFormationsLevelAndTheNext()
	{
		HeroIntoFormation();
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		// The one hero, at raise 1 and rank 1, meets star mark 1 (1 star) and resonance 1 (one
		// hero of rank 1).
		Assert.Equal("1", detail.starMarkLevelLabel.text);
		Assert.Equal("1", detail.resonanceLevelLabel.text);
		detail.OnRetinueStarMarkBtnClicked();
		RetinueDetailStarMarkPopUp starMark = detail.theRetinueStarMarkPopUp;
		Assert.True(starMark.gameObject.activeSelf);
		Assert.Equal(LSCManager.GetLS(LSInfo.随从总星标) + " 5", starMark.nextStarMarkRequirementLabel.text);
		// 1 + 0.2 from star mark 2.
		Assert.Equal("Lv.2 " + LSCManager.GetLS(LSInfo.全属性) + "x" + HelperTools.TranslateDoubleToGString(1.2), starMark.nextStarMarkEffectLabel.text);
		detail.OnRetinueResonanceBtnClicked();
		RetinueDetailResonancePopUp resonance = detail.theRetinueResonancePopUp;
		Assert.True(resonance.gameObject.activeSelf);
		Assert.StartsWith("2 x ", resonance.nextResonanceRequirementLabel.text);
		Assert.Equal("Lv.1 " + LSCManager.GetLS(LSInfo.全属性) + "x" + HelperTools.TranslateDoubleToGString(1.05), resonance.recentResonanceEffectLabel.text);
	}

	// The deity popup opens only for a hero of rank 22 or more (else the rank it needs floats): then its sixteen
	// deity slots and the player's belief points show.
	[Fact]
	public void TheDeityPopUpNeedsRank22AndShowsTheSlotsAndBeliefPoints()
	{
		HeroIntoFormation();
		Unlock(54);
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		detail.OnDeityBtnClicked();
		// Rank 22's colour 7 names the rank needed.
		Assert.True(Floats(string.Format(LSCManager.GetLS(LSInfo.进阶为_开启), HelperTools.GetRarityChineseName(7))));
		Assert.False(detail.theDeityPopUp.gameObject.activeSelf);
		server.Send(MessageType.S2C_BELIEF_BELIEFVALUE_CHANGE, new IntValueProto { value = 40 });
		// The rank answer comes without a request and lifts the hero to rank 22.
		server.Send(MessageType.S2C_RETINUE_RANKUP, new RetinueRankUpResponseProto { result = 0, id = Hero, rank = 22 });
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RankRaiseState; }, 300));
		// The rank-up result screen is left to get back to the detail.
		UIMain.Instance.ReturnToLastUIState();
		detail.OnDeityBtnClicked();
		Assert.True(detail.theDeityPopUp.gameObject.activeSelf);
		Assert.Equal("40", detail.theDeityPopUp.beliefPtLabel.text);
		Assert.Equal(16, detail.theDeityPopUp.thePropRoot.GetComponentsInChildren<RetinueDetailDeityPopUpDeityProp>().Length);
	}

	// Relics: the relic palace (main button 25) lists the relics the server gives; from the hero detail, an empty
	// relic slot opens the relic package for its position, a relic's equip button asks the server to inlay it and
	// the answer shows it in the slot; the relic resonance popup shows its effect; the one-key take-off asks to
	// take the relic off again.
	[Fact]
	public void ARelicFromThePackageGoesIntoTheHerosSlotThroughTheServer()
	{
		HeroIntoFormation();
		Unlock(Function_TypeName.上古遗迹);
		RelicChangeProto change = new RelicChangeProto { type = 0 };
		// Relic 7 at position 1, the position of the first slot.
		change.relics.Add(new RelicProto { instId = 7, type = 1, position = 1, rank = 1, lv = 1 });
		server.Send(MessageType.S2C_RELIC_CHANGE, change);
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.relicPackageList.Count == 1; }, 300));
		Tap("NavBtn25");
		Assert.Equal(UIState.RelicPalaceState, UIMain.Instance.RecentUISTate);
		RelicPalacePanel palace = UIMain.Instance.theRelicPalacePanel;
		palace.OnRelicPackageBtnClicked();
		Assert.Single(palace.theRelicPackageRoot.theRelicPackagePropRoot.GetComponentsInChildren<RelicPackageProp>());

		Tap("NavBtn3");
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		detail.OnShiftToRelicBtnClicked();
		// The first slot of the list, whose slot ID in the request is 1.
		RetinueDetailRelicSlot slot = detail.theRetinueDetailRelicRoot.relicSlotList[0];
		UICamera.Click(slot.gameObject);
		Assert.Equal(UIState.RelicPackageState, UIMain.Instance.RecentUISTate);
		RelicPackageProp relic = UIMain.Instance.theRelicPackagePanel.theRelicPackageRoot.theRelicPackagePropRoot.GetComponentInChildren<RelicPackageProp>();
		Assert.Equal(7, relic.relicCache.instID);
		UICamera.Click(relic.gameObject);
		UIMain.Instance.theRelicDetailPopUp.OnRelicEquipBtnClicked();
		RelicInlayProto inlay = StandInServer.Read<RelicInlayProto>(Sent(server, Protocal.C2S_RELIC_INLAY));
		Assert.Equal(7, inlay.instId);
		Assert.Equal(Hero, inlay.retinueId);
		Assert.Equal(1, inlay.slotId);
		// The request is echoed back as the answer's inlay.
		server.Send(MessageType.S2C_RELIC_INLAY, new RelicInlayResultProto { result = 0, inlayProto = inlay });
		// The detail must be back on top and the slot filled before the checks go on.
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateTop && slot.relicCache != null; }, 300));
		Assert.False(slot.plusMark.activeSelf);
		detail.OnRelicResonanceBtnClicked();	// the relic resonances' effect (level 0 of each: all attributes x1)
		Assert.True(detail.theRelicPopUp.gameObject.activeSelf);
		Assert.Equal(LSCManager.GetLS(LSInfo.全属性) + "x1.00", detail.theRelicPopUp.totalEffectLabel.text);
		// The equip's request is cleared, under the lock the server's list is kept behind, so that
		// the request read below is the take-off's and not the equip's.
		lock (server.Received)
			server.Received.Clear();
		detail.OnOneBtnTakeDownRelicBtnClicked();
		inlay = StandInServer.Read<RelicInlayProto>(Sent(server, Protocal.C2S_RELIC_INLAY));
		// Instance 0 in the same slot asks for the take-off.
		Assert.Equal(0, inlay.instId);
		Assert.Equal(1, inlay.slotId);
	}

	// A rune slot of the hero detail: with the slot's rune held, a tap shows it and its insert button asks the
	// server to inlay it; without one, a tap offers to make it from rune mana, and the server's made rune is then
	// asked into the slot.
	[Fact]
	public void ARuneSlotInlaysAHeldRuneOrMakesOneThroughTheServer()
	{
		HeroIntoFormation();
		Items(Rune, 1);
		Tap("NavBtn3");
		EntourageDetailPanel detail = UIMain.Instance.theRetinueDetailPanel;
		UICamera.Click(detail.gemSlots[0].gameObject);
		Assert.True(detail.theRetinueRuneInsertPanel.gameObject.activeSelf);
		Assert.Equal("Item" + Rune, detail.theRetinueRuneInsertPanel.runeNameLabel.text);
		detail.theRetinueRuneInsertPanel.OnInsertBtnClicked();
		RetinueRunesInlayRequestProto inlay = StandInServer.Read<RetinueRunesInlayRequestProto>(Sent(server, Protocal.C2S_RETINUE_RUNESINLY));
		// Holes count from 0, so this is the first slot.
		Assert.Equal(0, inlay.runesHole);
		Assert.Equal(Rune, inlay.runesId);
		// The held rune is used up, so the second slot has none to insert.
		server.Send(MessageType.S2C_ITEM_NUM_CHANGE, new VariableValueProto { id = Rune, value = 0 });
		server.Send(MessageType.S2C_RETINUE_RUNESINLAY, new RetinueRunesInlayResponseProto { result = 0, id = Hero, runesHole = 0, runesId = Rune });
		Assert.True(Engine.RunUntil(delegate { return detail.gemSlots[0].runeSprite.gameObject.activeSelf; }, 300));

		// Cleared again, so that the compose and the second inlay read below are the new requests
		// and not the first slot's.
		lock (server.Received)
			server.Received.Clear();
		// With no rune held, the tap's popup offers to make one.
		UICamera.Click(detail.gemSlots[1].gameObject);
		UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
		RuleComposeProto compose = StandInServer.Read<RuleComposeProto>(Sent(server, Protocal.C2S_RULE_COMPOSE));
		Assert.Equal(Rune, compose.ruleId);
		// Once the made rune arrives, the client asks for the inlay itself.
		server.Send(MessageType.S2C_RUNE_COMPOSE, new RuleComposeResultProto { result = 0, ruleId = Rune, num = 1 });
		inlay = StandInServer.Read<RetinueRunesInlayRequestProto>(Sent(server, Protocal.C2S_RETINUE_RUNESINLY));
		// Into the second slot, hole 1.
		Assert.Equal(1, inlay.runesHole);
		Assert.Equal(Rune, inlay.runesId);
	}
}
