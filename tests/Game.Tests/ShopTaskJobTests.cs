/*
 * Drives the client's store, recharge, achievement and daily-task screens through taps and handler
 * calls, and checks what the client sends and shows. The constructor writes the item, recharge and
 * error tables, starts StandInServer and enters the game. Each test then reads the client's
 * requests with Sent or server.WaitFor, answers with server.Send, and runs Engine frames until the
 * screen reflects the answer. Config dictionaries and singletons such as UIMain.Instance and
 * GameData.Instance outlive a single test, so the constructor resets the engine and rereads any
 * table whose rows are missing.
 */
using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// In-game jobs after the start: the store, recharge, daily tasks (vitality) and achievements. Each boots to
// MainScene with the server stand-in, which then sends the screen's list and answers the request the tap sends.
[Collection("Engine")]
public class ShopTaskJobTests : System.IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test gets its own server from the
	/// constructor, and Dispose stops it.
	/// </summary>
	StandInServer server;

	// Boots to MainScene as the start does.
	public ShopTaskJobTests()
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		// Item 10 is what Gold rewards and every store good carry, so its Name is the one that
		// appears in the reward texts.
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = 10, Name = "金币", GemAttributeBonus = "1:0" } });
		// This single recharge row, priced 30, is the only good the recharge screen lists, and
		// 10001 is the itemId its order asks for.
		TestGame.Save(dir, "RechargeConfig", new List<m.RechargeConfig> { new m.RechargeConfig { ID = 10001, Price = 30, Name = "300钻石", Description = "", DescriptionForFirstCharge = "", GetCryStal = 300, Mark = "", ShowInClient = true } });
		// Codes 301 and 931 are the error answers the buy-error test sends; their descriptions are
		// what the pop-up shows.
		TestGame.Save(dir, "ErrorCodeConfig", new List<m.ErrorCodeConfig> { new m.ErrorCodeConfig { ErrorCode = 301, Description = "商品已下架" }, new m.ErrorCodeConfig { ErrorCode = 931, Description = "数据异常" } });
		server = TestGame.Start(dir, "shopper");
		// GameMain reads the tables once a process: where another test's GameMain came first, read these
		if (!ItemConfigManager.itemConfigDic.ContainsKey(10))
			ItemConfigManager.Init();
		if (!ErrorCodeConfigManager.errorCodeConfigDic.ContainsKey(301))
			ErrorCodeConfigManager.Init();
		if (!RechargeConfigManager.rechargeConfigDic.ContainsKey(10001))
		{
			RechargeConfigManager.vipConfigDic.Clear();
			RechargeConfigManager.Init();
		}
		Assert.True(Player.User.EnterGame("小商", 600));
	}

	public void Dispose()
	{
		server.Stop();
	}

	// The request the client sent (running frames until it comes).
	ProtoMessage Sent(Protocal id)
	{
		ProtoMessage msg = null;
		// WaitFor is called with no wait, so each frame checks once. The delegate keeps the
		// message it finds so it can be returned after RunUntil, and the assert fails if 300
		// frames pass without it.
		Assert.True(Engine.RunUntil(delegate { return (msg = server.WaitFor((int)id, 0)) != null; }, 300));
		return msg;
	}

	int SentValue(Protocal id)
	{
		// Used for requests whose payload is a single int, such as the id of a claimed task or
		// achievement.
		return StandInServer.Read<IntValueProto>(Sent(id)).value;
	}

	static RewardProto Gold(double num)
	{
		RewardProto reward = new RewardProto();
		// Gold(100) lists item 10 with 100, which the screen shows as the item's name followed by
		// x 100.
		reward.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.Gold, id = 10, dNum = num });
		return reward;
	}

	static VitalityItemProto Task(int id, string desc, bool finished, bool gotten)
	{
		// A finished task counts 3/3 and an unfinished one 1/3, both against requireNum 3.
		return new VitalityItemProto { id = id, icon = "", desc = desc, currentNum = finished ? 3 : 1, requireNum = 3, unit = "", finish = finished, gotten = gotten, reward = new RewardProto() };
	}

	// The lines a list shows (the clones of its item prefab).
	static List<T> Props<T>(UICustomPropRoot root) where T : Component
	{
		// The lines keep the order of customPropList, so index 0 is the first line shown.
		List<T> props = new List<T>();
		foreach (GameObject go in root.customPropList)
			props.Add(go.GetComponent<T>());
		return props;
	}

	static List<DailyTaskProp> DailyTasks()
	{
		return Props<DailyTaskProp>(UIMain.Instance.theDailyTaskListPanel.theDailyTaskPropRoot);
	}

	static List<AchievementItemProp> Achievements()
	{
		return Props<AchievementItemProp>(UIMain.Instance.theAchievementPanel.theAchievementItemPropRoot);
	}

	static List<SecretShopItemProp> ShopGoods()
	{
		return Props<SecretShopItemProp>(UIMain.Instance.theSecretShopPanel.theSecretShopItemRoot);
	}

	static AchievementItemProto Achievement(int id, string desc, bool achieved, int nextId, bool isRoot)
	{
		// An achieved step counts 5/5 and an unachieved one 2/5, which matches the 2/5 asserted
		// later.
		return new AchievementItemProto { id = id, desc = desc, currentNum = achieved ? 5 : 2, maxNum = 5, achieved = achieved, nextId = nextId, isRoot = isRoot, reward = new RewardProto() };
	}

	// Opens the recharge screen, buys its good and answers the order: the purchase goes to the device.
	void BuyTheRechargeGood()
	{
		Tap("NavBtn20");
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.theRechargePanel.gameObject.activeInHierarchy; }, 100));
		Transform items = UIMain.Instance.theRechargePanel.theRechargeVIPItemRoot.vipItemRoot.transform;
		// There is one line because RechargeConfig holds one row shown in the client.
		Assert.Equal(1, items.childCount);
		RechargeVIPItemProp item = items.GetChild(0).GetComponent<RechargeVIPItemProp>();
		Assert.Equal("300钻石", item.itemNameLabel.text);

		item.BuyDiamondClick();
		Assert.Equal(10001, StandInServer.Read<OrderCreateProto>(Sent(Protocal.C2S_ORDER_CREATE_ORDER)).itemId);
		// The waiting panel stays up from the order request until the order's answer has been
		// handled.
		Assert.True(UIMain.Instance.waitingServerPanel.activeSelf);
		// The order id order-1 is also the fourth field of the receipt in the paid test.
		server.Send(MessageType.S2C_ORDER_CREATE, new StringValueProto { value = "order-1" });
		// Waits until AndroidDevice.Calls records a purchase call for the good; the 20 frames
		// after it give the waiting panel time to close.
		Assert.True(Engine.RunUntil(delegate { return AndroidDevice.Calls.Exists(delegate(string c) { return c.StartsWith("Purchase_GP(cz_30_diamond"); }); }, 300));
		Engine.Run(20);
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// The device stand-in answers unpaid: nothing goes on to the server and nothing is granted.
	[Fact]
	public void ARechargeTheDeviceLeavesUnpaidGrantsNothing()
	{
		BuyTheRechargeGood();
		// No receipt request reaches the server for an unpaid purchase.
		Assert.Null(server.WaitFor((int)Protocal.C2S_RECEIPT_VALIDATING, 200));
		Assert.Equal(0, GameData.Instance.playerInfo.Diamond);
		// The label agrees with the diamond count, so nothing was granted on screen either.
		Assert.Equal("0", UIMain.Instance.crystalLabel.text);
	}

	// Paid (the device stand-in's test-only receipt), the client only hands the receipt on: the server grants.
	[Fact]
	public void APaidRechargeOnlySendsItsReceiptToTheServer()
	{
		// The receipt's fields are separated by {}; the first goes out as receipt and the second
		// as signature, as the asserts below check.
		AndroidDevice.NextPurchaseReceipt = "data{}signature{}key{}order-1{}cz_30_diamond{}10001";
		BuyTheRechargeGood();
		ReceiptValidatingProto receipt = StandInServer.Read<ReceiptValidatingProto>(Sent(Protocal.C2S_RECEIPT_VALIDATING));
		Assert.Equal(2, receipt.type);
		Assert.Equal("data", receipt.receipt);
		Assert.Equal("signature", receipt.signature);
		// Diamonds stay 0 because only the server's answer would change them, and none is sent
		// here.
		Assert.Equal(0, GameData.Instance.playerInfo.Diamond);
	}

	static RefreshItemProto Goods(int id, int cost, bool sold)
	{
		// Each good sells 1000 of item 10 for cost in costType 1, which the store shows with
		// CrystalIcon; isSold marks it as sold out.
		return new RefreshItemProto { id = id, itemId = 10, type = 10, num = 1000, costType = 1, cost = cost, isSold = sold };
	}

	// The store, opened by its main button (the secret shop, store 2), with 100 diamonds to spend, showing a
	// 50-diamond good, a sold one and a 500-diamond one.
	void OpenStore()
	{
		FunctionLockChangeProto unlock = new FunctionLockChangeProto();
		unlock.functions.Add(new IntBoolProto { intValue = Function_TypeName.神秘洞穴, boolValue = true });
		server.Send(MessageType.S2C_FUNCTION_LOCK_CHANGE, unlock);
		// SkillBtn7 is tapped only once the client counts the function as unlocked.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(Function_TypeName.神秘洞穴); }, 300));
		Tap("SkillBtn7");
		// The store's main button asks store 2 for its goods.
		Assert.Equal(2, StandInServer.Read<StoreRefreshRequestProto>(Sent(Protocal.C2S_SECRETSTORE_REFRESH)).storeId);
		// Diamonds arrive before the goods, so the balance of 100 is already in place when prices
		// are checked.
		server.Send(MessageType.S2C_HUMAN_DIAMOND_CHANGE, new IntValueProto { value = 100 });
		StoreRefreshResponseProto goods = new StoreRefreshResponseProto { result = 0, storeId = 2 };
		goods.item.Add(Goods(1, 50, false));
		goods.item.Add(Goods(2, 30, true));
		goods.item.Add(Goods(3, 500, false));
		server.Send(MessageType.S2C_SECRETSTORE_REFRESH_ITEM, goods);
		// Waits for both the open panel and all three goods lines.
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.theSecretShopPanel.gameObject.activeInHierarchy && ShopGoods().Count == 3; }, 300));
	}

	[Fact]
	public void TheStoreShowsItsGoodsAndABuyUpdatesDiamondsAndTheGoods()
	{
		OpenStore();
		Assert.Equal("100", UIMain.Instance.crystalLabel.text);
		Assert.Equal("50", ShopGoods()[0].priceLabel.text);
		Assert.Equal("CrystalIcon", ShopGoods()[0].priceIcon.spriteName);
		Assert.False(ShopGoods()[0].soldOutMark.activeSelf);
		Assert.True(ShopGoods()[1].soldOutMark.activeSelf);

		// The 50-diamond good is affordable with 100 diamonds, so the client asks the server.
		ShopGoods()[0].OnBuyButtonClicked();
		StoreBuyItemRequestProto buy = StandInServer.Read<StoreBuyItemRequestProto>(Sent(Protocal.C2S_SECRETSTORE_BUY_ITEM));
		Assert.Equal(2, buy.storeId);
		Assert.Equal(1, buy.id);
		// The server's new balance, 100 minus 50, arrives before the buy answer, and the buy
		// answer marks good 1 as sold out.
		server.Send(MessageType.S2C_HUMAN_DIAMOND_CHANGE, new IntValueProto { value = 50 });
		server.Send(MessageType.S2C_SECRETSTORE_BUY, new StoreBuyItemResponseProto { result = 0, storeId = 2, id = 1 });
		Assert.True(Engine.RunUntil(delegate { return ShopGoods()[0].soldOutMark.activeSelf; }, 300));
		Assert.Equal("50", UIMain.Instance.crystalLabel.text);
		Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains(LSCManager.GetLS(LSInfo.购买成功)); }, 100));
	}

	[Fact]
	public void ABuyTheClientRefusesSendsNothing()
	{
		OpenStore();
		// too dear: the pop-up offers a recharge
		ShopGoods()[2].OnBuyButtonClicked();
		Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
		// A price of 500 against 100 diamonds gives a shortage of 400, which the recharge pop-up
		// names; no request is sent.
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 400), UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);
		// sold out
		ShopGoods()[1].OnBuyButtonClicked();
		Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains(LSCManager.GetLS(LSInfo.该商品已售完)); }, 100));
		// Twenty frames give the client time to send anything it would before WaitFor looks for a
		// buy request.
		Engine.Run(20);
		Assert.Null(server.WaitFor((int)Protocal.C2S_SECRETSTORE_BUY_ITEM, 100));
	}

	[Fact]
	public void ABuyAnsweredWithAnErrorShowsItsMessageAndLeavesTheGoodOnSale()
	{
		OpenStore();
		// The buy answers below come with no buy tapped, and the client handles each
		// S2C_SECRETSTORE_BUY as it arrives.
		GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
		// code 800: nothing to show
		server.Send(MessageType.S2C_SECRETSTORE_BUY, new StoreBuyItemResponseProto { result = 800, storeId = 2, id = 1 });
		Engine.Run(20);
		Assert.False(popUp.gameObject.activeSelf);
		// a warning
		server.Send(MessageType.S2C_SECRETSTORE_BUY, new StoreBuyItemResponseProto { result = 301, storeId = 2, id = 1 });
		// Code 301 is below 900, so the pop-up carries the warning title and the table's
		// description.
		Assert.True(Engine.RunUntil(delegate { return popUp.gameObject.activeSelf; }, 100));
		Assert.Equal(LSCManager.GetLS(LSInfo.警告), popUp.titleLabel.text);
		Assert.Equal(ErrorCodeConfigManager.GetErrorCode(301), popUp.contentLabel.text);
		// An error answer leaves good 1 on sale.
		Assert.False(ShopGoods()[0].soldOutMark.activeSelf);
		// 900 and over: a severe error
		server.Send(MessageType.S2C_SECRETSTORE_BUY, new StoreBuyItemResponseProto { result = 931, storeId = 2, id = 1 });
		Assert.True(Engine.RunUntil(delegate { return popUp.contentLabel.text == ErrorCodeConfigManager.GetErrorCode(931); }, 100));
		Assert.Equal(LSCManager.GetLS(LSInfo.严重错误), popUp.titleLabel.text);
		// No error answer changes the balance, which is still the 100 that OpenStore sent.
		Assert.Equal(100, GameData.Instance.playerInfo.Diamond);
	}

	// Sends the achievements (as one series) and waits for the lines shown.
	void SendAchievements(int lines, params AchievementItemProto[] items)
	{
		// Every item goes into one series of type 1; the lines are counted per root step, not per
		// series.
		AchievementSeriesProto series = new AchievementSeriesProto { type = 1 };
		series.items.AddRange(items);
		AchievementProto info = new AchievementProto();
		info.series.Add(series);
		server.Send(MessageType.S2C_ACHIEVEMENT_GET_INFO, info);
		// lines is the count expected once the answer is handled; a different count fails the
		// assert after 300 frames.
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.theAchievementPanel.gameObject.activeInHierarchy && Achievements().Count == lines; }, 300));
	}

	[Fact]
	public void ASeriesShowsItsFirstUnclaimedStepAndNothingOnceAllAreClaimed()
	{
		AchievementItemProto claimed = Achievement(101, "通关10关", true, 102, true);
		claimed.gotten = true;
		AchievementItemProto allClaimed = Achievement(301, "登录7天", true, -1, true);
		allClaimed.gotten = true;
		// Step 101 is claimed and leads to 102, so its root shows 102 with 2/5 and the grey
		// button. Step 301 is claimed with nextId -1, so it shows no line, which leaves 1 line in
		// all.
		SendAchievements(1, claimed, Achievement(102, "通关20关", false, 103, false), Achievement(103, "通关30关", false, -1, false), allClaimed);
		Assert.Equal("通关20关", Achievements()[0].titleLabel.text);
		Assert.Equal("2/5", Achievements()[0].progressLabel.text);
		Assert.True(Achievements()[0].claimRewardBtn_Gray.activeSelf);
	}

	[Fact]
	public void AchievementsShowEachSeriesNextStepAndAClaimMovesItOn()
	{
		Tap("SkillBtn9");
		Sent(Protocal.C2S_ACHIEVEMENT_GET_INFO);
		// Step 102 is not a root; it sits behind 101 through 101's nextId and only comes up once
		// 101 is claimed.
		SendAchievements(2, Achievement(201, "等级达到10", false, -1, true), Achievement(102, "通关20关", false, -1, false), Achievement(101, "通关10关", true, 102, true));
		// one line per series root, the achieved one first with its claim button
		Assert.Equal("通关10关", Achievements()[0].titleLabel.text);
		Assert.True(Achievements()[0].claimRewardBtn.activeSelf);
		Assert.Equal("等级达到10", Achievements()[1].titleLabel.text);
		Assert.True(Achievements()[1].claimRewardBtn_Gray.activeSelf);

		Achievements()[0].OnClaimRewardBtnClicked();
		// The claim sends the id of the claimed step.
		Assert.Equal(101, SentValue(Protocal.C2S_ACHIEVEMENT_GET_REWARD));
		server.Send(MessageType.S2C_ACHIEVEMENT_GET_REWARD, new AchievementGetRewardProto { result = 0, reward = Gold(100) });
		// the claimed step gives way to the next one of its series
		Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains("通关20关"); }, 300));
		Assert.DoesNotContain("通关10关", Player.Game.ScreenText());
		// The reward text names item 10 with the 100 granted.
		Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains("金币 x 100"); }, 100));
	}

	[Fact]
	public void ALockedDailyTaskListSaysSoAndAsksNothing()
	{
		// This test never unlocks daily tasks, so the tap shows the locked pop-up at once.
		Tap("SkillBtn10");
		GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
		Assert.True(popUp.gameObject.activeSelf);
		Assert.Equal(LSCManager.GetLS(LSInfo.功能未解锁), popUp.titleLabel.text);
		Engine.Run(20);
		// No info request reaches the server, and the list stays closed.
		Assert.Null(server.WaitFor((int)Protocal.C2S_VITALITY_GET_INFO, 100));
		Assert.False(UIMain.Instance.theDailyTaskListPanel.gameObject.activeSelf);
	}

	[Fact]
	public void DailyTasksArriveAndAClaimedRewardShows()
	{
		VitalityProto info = new VitalityProto { result = 0 };
		info.items.Add(Task(1, "通关3次", false, false));
		info.items.Add(Task(2, "抽卡3次", true, false));
		// The list is sent without a request; its arrival alone opens the panel, as the wait below
		// needs.
		server.Send(MessageType.S2C_VITALITY_GET_INFO, info);
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.theDailyTaskListPanel.gameObject.activeInHierarchy && DailyTasks().Count == 2; }, 300));
		// the finished task whose reward waits comes first, with its claim button
		DailyTaskProp claimable = DailyTasks()[0];
		Assert.Equal("抽卡3次", claimable.titleLabel.text);
		Assert.Equal("3/3", claimable.progressLabel.text);
		Assert.True(claimable.claimRewardBtn.activeSelf);
		// The unfinished task, at 1/3, offers the go-to button instead of a claim.
		Assert.True(DailyTasks()[1].gotoBtn.activeSelf);
		Assert.Contains("通关3次", Player.Game.ScreenText());

		claimable.OnClaimRewardBtnClicked();
		// The claim sends task id 2.
		Assert.Equal(2, SentValue(Protocal.C2S_VITALITY_GET_REWARD));
		server.Send(MessageType.S2C_VITALITY_GET_REWARD, new VitalityGetRewardProto { result = 0, reward = Gold(500) });
		// the claimed task goes last, marked done
		Assert.True(Engine.RunUntil(delegate { return DailyTasks()[1].achievedMark.activeSelf; }, 300));
		Assert.Equal("抽卡3次", DailyTasks()[1].titleLabel.text);
		Assert.False(DailyTasks()[1].claimRewardBtn.activeSelf);
		Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains("金币 x 500"); }, 100));
	}
}
