/*
 * Drives MainScene's store, quick buys, first charge, month cards, coupon, seven days, age
 * targets, notice and activity panels from end to end through the Engine harness. Each test taps a
 * button or calls a panel handler, reads the request the client sent with Sent, answers with
 * server.Send, and runs frames with Engine.RunUntil until the screen shows the result. The
 * constructor writes a small set of config tables to a fresh resource directory, starts the server
 * for the account, reloads the static config managers and logs in. Dispose empties those managers
 * again. Helpers such as OpenStore, OpenSevenDays, OpenActivity and OpenExchange bring a panel to
 * a known state with a known diamond count, so every number a test checks can be traced back to
 * them. Tests share the Engine and static managers, so they sit in the Engine collection, which
 * xUnit runs one test at a time.
 */
using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// The store's card bags and the main screen's quick buys, the first charge, month card, coupon, seven days, the
// times target, the notice, the activity panel's kinds and the age: each from MainScene's own buttons, the request
// the tap sends, the server's answer and what the screen then shows.
[Collection("Engine")]
public class ShopActivityJobTests : System.IDisposable
{
	/// <summary>
	/// The server object started in the constructor. Tests push server messages into the client
	/// through Send, and read the client's requests through WaitFor and its Received list. Dispose
	/// stops it, so every test gets a server of its own.
	/// </summary>
	StandInServer server;

	public ShopActivityJobTests()
	{
		// Each test starts from a reset engine and a new resource directory. Nothing a previous
		// test left on screen or in the engine carries over, except the static managers that
		// ReadTables and Dispose handle by hand.
		Engine.Reset();
		string dir = TestGame.NewResources();
		// Four items. 10 is the id every Gold reward carries, so reward text shows this name.
		// 50004 is the book the quick buy sells. 50005 appears as the box bag's cost icon. 1001 is
		// the stone that draws, claims and lotteries hand out.
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { Item(10, "金币"), Item(50004, "经验书"), Item(50005, "宝箱"), Item(1001, "神秘石") });
		// Error 301 is the refusal the coupon and activity claim tests expect to see as popup
		// text. 931 is the contract query's refusal, whose description the contract test looks for
		// on screen.
		TestGame.Save(dir, "ErrorCodeConfig", new List<m.ErrorCodeConfig> { new m.ErrorCodeConfig { ErrorCode = 301, Description = "商品已下架" }, new m.ErrorCodeConfig { ErrorCode = 931, Description = "数据异常" } });
		// A single recharge entry of price 30 giving 300. The first-charge test's server answer
		// carries the same 30 and 300.
		TestGame.Save(dir, "RechargeConfig", new List<m.RechargeConfig> { new m.RechargeConfig { ID = 10001, Price = 30, Name = "300钻石", Description = "", DescriptionForFirstCharge = "", GetCryStal = 300, Mark = "", ShowInClient = true } });
		// Only VIP level 0 exists, and it allows one stamina buy a day. Stamina(1) therefore
		// leaves no buy, which the refusal test relies on.
		TestGame.Save(dir, "VipConfig", new List<m.VipConfig> { new m.VipConfig { VipLevel = 0, Description = "VIP0", BuyStaminaTimes = 1 } });
		// Month card 1 at price 150. The month card buy test looks for 150 inside the purchase
		// call the device receives.
		TestGame.Save(dir, "MonthCardConfig", new List<m.MonthCardConfig> { new m.MonthCardConfig { ID = 1, Remark = "月卡", Price = 150, RewardRightNow = 300, DailyReward = 100, GetDays = 30 } });
		// Stamina buy prices by buy count: the first buy costs 50 and the second 100. After
		// Stamina(0) no buy has been made, so the quick buy popup shows x50.
		TestGame.Save(dir, "ConsumeConfig", new List<m.ConsumeConfig> { new m.ConsumeConfig { ConsumeTimes = 1, BuyStaminaConsume = 50 }, new m.ConsumeConfig { ConsumeTimes = 2, BuyStaminaConsume = 100 } });
		// Starts the server on the new directory for this account. The returned object is the one
		// every helper and test sends through and reads from.
		server = TestGame.Start(dir, "buyer");
		// the login's month cards: the month card (1) held ten days more, the luxury one (2) never bought
		long now = (long)(System.DateTime.UtcNow - new System.DateTime(1970, 1, 1)).TotalMilliseconds;
		// Card 1 ends ten days from now in Unix milliseconds: 10 × 86,400,000 = 864,000,000 ms is
		// added to now. Card 2 has no vipLastDate, and the life-long card has no entry at all. The
		// recharge-screen test checks that only card 1 shows an end date.
		server.MonthCards = new VipMonthProto { detail = { new VipMonthDetailProto { id = 1, vipLastDate = now + 10 * 86400000L }, new VipMonthDetailProto { id = 2 } } };
		// GameMain reads the tables once a process: read these over what another test's GameMain read
		ReadTables();
		// Logs in with the name and the number given. A refused entry fails the setup, so no test
		// runs without a player in the game.
		Assert.True(Player.User.EnterGame("买家", 600));
	}

	public void Dispose()
	{
		// The server is stopped first, before the static tables are emptied.
		server.Stop();
		// leave the tables read here to no other test: each reads its own where these are missing
		ItemConfigManager.itemConfigDic.Clear();
		ItemConfigManager.itemConfigList.Clear();
		RechargeConfigManager.vipConfigDic.Clear();
		RechargeConfigManager.rechargeConfigDic.Clear();
		RechargeConfigManager.monthCardConfigDic.Clear();
		RechargeConfigManager.consumeConfigDic.Clear();
		RechargeConfigManager.topVIPLevel = -1;
	}

	static void ReadTables()
	{
		// Each table is emptied before its Init, so after this only rows from this test's
		// directory are in it, whatever an earlier GameMain or test loaded.
		ItemConfigManager.itemConfigDic.Clear();
		ItemConfigManager.itemConfigList.Clear();
		ItemConfigManager.Init();
		RechargeConfigManager.vipConfigDic.Clear();
		RechargeConfigManager.rechargeConfigDic.Clear();
		RechargeConfigManager.monthCardConfigDic.Clear();
		RechargeConfigManager.consumeConfigDic.Clear();
		// -1 is the same reset value Dispose writes, placed before RechargeConfigManager.Init
		// rebuilds the VIP, recharge, month card and consume tables.
		RechargeConfigManager.topVIPLevel = -1;
		RechargeConfigManager.Init();
		// Error codes are read only when 301 is absent. Their table is cleared neither here nor in
		// Dispose, so a table that already holds 301 is kept as it is.
		if (!ErrorCodeConfigManager.errorCodeConfigDic.ContainsKey(301))
			ErrorCodeConfigManager.Init();
	}

	static m.ItemConfig Item(int id, string name)
	{
		// Every item gets the same bonus string and ItemType 5; only ID and Name differ. Name is
		// what the reward texts check, such as the book's title and "x 200", or the coupon's "x
		// 888".
		return new m.ItemConfig { ID = id, Name = name, GemAttributeBonus = "1:0", ItemType = 5 };
	}

	// The request the client sent (running frames until it comes).
	ProtoMessage Sent(Protocal id)
	{
		// Holds the matching message once WaitFor finds it. WaitFor is called with a zero wait on
		// each frame, so the frames keep running while it polls.
		ProtoMessage msg = null;
		// RunUntil gives up after 300 frames and the assert then fails. A request the client never
		// sends therefore fails at this point, not at a later field check.
		Assert.True(Engine.RunUntil(delegate { return (msg = server.WaitFor((int)id, 0)) != null; }, 300));
		return msg;
	}

	// No (further) request of this id beyond the ones already sent.
	void NothingSent(Protocal id, int already = 0)
	{
		// Runs 20 frames so any click handler can finish sending. Then it sleeps 100 ms of real
		// time so a request already handed to the network can reach the server before the count.
		Engine.Run(20);
		System.Threading.Thread.Sleep(100);
		// The lock guards Received while it is read. The count covers every message of that id
		// kept so far. A test that already sent one passes already = 1, as the coupon retry, the
		// cubes and the altar's second prayer do.
		lock (server.Received)
			Assert.Equal(already, server.Received.FindAll(delegate(ProtoMessage m) { return m.Type == (int)id; }).Count);
	}

	void Diamonds(int value)
	{
		// Sets the player's diamonds through the server's change message rather than by writing
		// the field directly.
		server.Send(MessageType.S2C_HUMAN_DIAMOND_CHANGE, new IntValueProto { value = value });
		// Waits up to 100 frames until the client holds exactly this value, so any cost check
		// after it compares against the new count.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.Diamond == value; }, 100));
	}

	// The day's stamina (the boss challenge) as the server keeps it: bought times used of the VIP level's.
	void Stamina(int buyTimes)
	{
		// Challenge 1 has five total times and no battles. buyTimes is how many buys were already
		// made today.
		ChallengeTimesProto times = new ChallengeTimesProto();
		// buyTimes drives the popup's price and the VIP0 limit. With 0 bought the first buy costs
		// 50. With 1 bought, VIP0's single buy is used and the client refuses.
		times.challenges.Add(new ChallengeInfoProto { id = 1, totalTimes = 5, battleTimes = 0, buyTimes = buyTimes });
		server.Send(MessageType.S2C_TOTALTIMES_RESET, times);
		// The wait ends once any challenge info is held. It does not check that these particular
		// values arrived.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.bossBattleChallengeInfo != null; }, 300));
	}

	// Turns a card bag over to its back face (the recruit HUD with its draw buttons).
	static RetinueRecruitHUD TurnOver(RetinueRecruitProp bag)
	{
		// The card bag's flip component; the click goes to its own object.
		FrontAndBackChange card = bag.GetComponent<FrontAndBackChange>();
		UICamera.Click(card.gameObject);
		// The flip has ended when the back root is active and its y scale has grown back to at
		// least 1. Only after that are the back face's buttons tapped.
		Assert.True(Engine.RunUntil(delegate { return card.backRoot.activeInHierarchy && card.backRoot.transform.localScale.y >= 1; }, 300));
		// Index 1 is the back face's HUD. The store test asserts it is the same object it read
		// before turning the card.
		return bag.retinueRecruitHUD[1];
	}

	static CardBagDetailProto CardBag(int cardType, int consumeType, int one, int ten)
	{
		// Names and descriptions are empty. consumeType picks the cost icon: 1 shows item 50005, 2
		// the crystal icon. one and ten are the single and ten draw prices.
		return new CardBagDetailProto { cardType = cardType, cardName = "", cardDescription = "", consumeType = consumeType, consumeOneTime = one, consumeTenTimes = ten };
	}

	// The store (NavBtn4) with 150 diamonds: its box bag and its diamond bag, each card's back face the recruit HUD.
	ShopPanel OpenStore()
	{
		// With 150 diamonds, one single diamond draw (100) fits and leaves 50. A ten draw (900)
		// does not fit and falls 750 short.
		Diamonds(150);
		Tap("NavBtn4");
		// The store button's enter request must carry type 1 before any answer is sent.
		Assert.Equal(1, StandInServer.Read<EnterStoreRequestProto>(Sent(Protocal.C2S_STORE_ENTER)).type);
		EnterStoreResponseProto store = new EnterStoreResponseProto { result = 0 };
		// Bag type 1 costs 1 and 10 and shows item 50005 as its icon. Bag type 2 costs 100 and 900
		// diamonds.
		store.cardBag.Add(CardBag(1, 1, 1, 10));
		store.cardBag.Add(CardBag(2, 2, 100, 900));
		server.Send(MessageType.S2C_STOREENTER, store);
		ShopPanel shop = UIMain.Instance.theShopPanel;
		// The panel only opens once the store answer is handled, so the wait comes after Send.
		Assert.True(Engine.RunUntil(delegate { return shop.gameObject.activeInHierarchy; }, 300));
		return shop;
	}

	[Fact]
	public void TheStoreShowsItsCardBagsAndADrawShowsItsRewardAndTheDiamondsLeft()
	{
		ShopPanel shop = OpenStore();
		// The diamond label shows OpenStore's 150.
		Assert.Equal("150", shop.diamondNumLabel.text);
		RetinueRecruitHUD diamondBag = shop.cardBagProps[1].retinueRecruitHUD[1];
		Assert.Equal("100", diamondBag.consumeOneTimeLabel.text);
		Assert.Equal("900", diamondBag.consumeTenTimesLabel.text);
		Assert.Equal("CrystalIcon", diamondBag.consumeOneTimeIcon.spriteName);
		// The box bag, whose consumeType is 1, shows item 50005's id as its sprite. The diamond
		// bag shows the crystal icon.
		Assert.Equal("50005", shop.cardBagProps[0].retinueRecruitHUD[1].consumeOneTimeIcon.spriteName);

		// TurnOver returns the HUD already read, so the draw buttons clicked below belong to the
		// back face.
		Assert.Same(diamondBag, TurnOver(shop.cardBagProps[1]));
		UICamera.Click(diamondBag.drawCardClick[0].gameObject);
		DrawCardRequestProto draw = StandInServer.Read<DrawCardRequestProto>(Sent(Protocal.C2S_DRAWCARD));
		Assert.Equal(2, draw.cardType);
		// Draw button 0 sends cardType 2, the diamond bag, with isTenCost 1, as pinned here.
		Assert.Equal(1, draw.isTenCost);
		// The diamond change is sent before the draw answer: 150 − 100 = 50. The reward root then
		// shows 50 against the single price.
		server.Send(MessageType.S2C_HUMAN_DIAMOND_CHANGE, new IntValueProto { value = 50 });
		DrawCardResponseProto reward = new DrawCardResponseProto { result = 0, sureTimes = 9 };
		reward.reward.Add(new DrawCardRewardProto { id = 1001, type = 5, num = 1 });
		server.Send(MessageType.S2C_DRAWCARD, reward);
		ShopRewardItem item = shop.shopRewardRoot.shopRewardItems[0];
		Assert.True(Engine.RunUntil(delegate { return item.gameObject.activeInHierarchy; }, 300));
		Assert.Equal(1001, item.drawCardRewardCache.id);
		// 50 left over the single price of 100, wrapped in NGUI red colour markup.
		Assert.Equal("[FF0000]50/100", shop.shopRewardRoot.consumeLabel.text);
		Assert.Equal("50", shop.diamondNumLabel.text);
		// The answer's sureTimes of 9 reaches the bag's back face label.
		Assert.Equal("9", diamondBag.surelyGetItemsLabel.text);
	}

	// A ten draw whose first card is a whole hero, its box closed, then a single draw of a stone: the stone's flight
	// shows no hero box again.
	[Fact]
	public void TheStoresSingleDrawAfterATenShowsNoHeroOfTheTen()
	{
		// The grade list is static and Dispose does not clear it, so the entry added by this or
		// another test stays for later tests. That is why it is added only when the list is empty.
		if (AptitudeStringConfigManager.aptitudeStringConfigList.Count == 0)	// the whole hero's slot shows a grade
			AptitudeStringConfigManager.aptitudeStringConfigList.Add(new AptitudeStringConfigManager.AptitudeStringConfig(new m.AptitudeStringConfig { ApptitudeString = "C", AnimationStartColor = "", AnimationEndColor = "" }));
		ShopPanel shop = OpenStore();
		// 2000 diamonds covers the 900 ten draw.
		Diamonds(2000);
		RetinueRecruitHUD diamondBag = TurnOver(shop.cardBagProps[1]);
		// Button 1 is the ten draw; only the request's id is checked here.
		UICamera.Click(diamondBag.drawCardClick[1].gameObject);
		Sent(Protocal.C2S_DRAWCARD);
		DrawCardResponseProto reward = new DrawCardResponseProto { result = 0, sureTimes = 9 };
		// The first reward has type 7, the whole hero. The nine after it are stones, ten rewards
		// in all.
		reward.reward.Add(new DrawCardRewardProto { id = 1, type = 7, num = 1 });
		for (int i = 1; i < 10; i++)
			reward.reward.Add(new DrawCardRewardProto { id = 1001, type = 5, num = 1 });
		server.Send(MessageType.S2C_DRAWCARD, reward);
		GetEntireEquipOrRetinuePanel box = UIMain.Instance.theGetEntireEquipOrRetinuePanel;
		// The hero box opens within 600 frames and is closed through its handler, as its close
		// button would close it.
		Assert.True(Engine.RunUntil(delegate { return box.gameObject.activeSelf; }, 600));
		box.OnCloseBtnClicked();
		// The wait is on reward slot 10.
		Assert.True(Engine.RunUntil(delegate { return shop.shopRewardRoot.shopRewardItems[10].gameObject.activeSelf; }, 600));	// the rest fly in

		// Empties the received list under its lock, so the messages kept from here on are only
		// those of the single draw.
		lock (server.Received)
			server.Received.Clear();
		// The ten draw's reward root is closed before the single draw, as the player would close
		// it.
		shop.CloseDarwCardRoot();	// the reward root's close button
		UICamera.Click(diamondBag.drawCardClick[0].gameObject);
		Sent(Protocal.C2S_DRAWCARD);
		// The same answer object is reused. result 0 and sureTimes 9 stay, and only its reward
		// list is replaced with one stone.
		reward.reward.Clear();
		reward.reward.Add(new DrawCardRewardProto { id = 1001, type = 5, num = 1 });
		server.Send(MessageType.S2C_DRAWCARD, reward);
		ShopRewardItem shown = shop.shopRewardRoot.shopRewardItems[0];
		Assert.True(Engine.RunUntil(delegate { return shown.gameObject.activeInHierarchy; }, 300));
		// After 60 frames the stone's flight is over. The hero box must still be closed, which
		// shows nothing of the ten draw was shown again.
		Engine.Run(60);	// to the end of its flight
		Assert.False(box.gameObject.activeSelf);
	}

	// Stamina and the experience book, bought from the main screen for diamonds.
	[Fact]
	public void TheQuickBuysOfStaminaAndTheExperienceBookAskTheServerAndShowWhatItGives()
	{
		// 250 diamonds covers both the 50 stamina buy and the 200 book.
		Diamonds(250);
		Stamina(0);
		UIMain.Instance.OnBuyStaminaBtnClicked();
		QuickBuyStaminaPopUp stamina = UIMain.Instance.theQuickBuyStaminaPopUpPanel;
		Assert.True(stamina.gameObject.activeSelf);
		// x50 is ConsumeConfig's price for the first buy, since Stamina(0) made none.
		Assert.Equal("x50", stamina.diamondNumLabel.text);
		stamina.OnBuyStaminaBtnClicked();
		// Type 1 is the challenge id Stamina set. The popup is already closed once the request is
		// sent, before any answer arrives.
		Assert.Equal(1, StandInServer.Read<BuyTimesRequestProto>(Sent(Protocal.C2S_BUY_TIMES)).type);
		Assert.False(stamina.gameObject.activeSelf);
		// the answer's Debug output, as the player prints it: the buy's answer runs to its end, no exception
		string log = "";
		// Collects every line the engine logs while the answer is handled. The handler is unhooked
		// right after the wait, so later frames add nothing.
		System.Action<string> print = delegate(string line) { log += line + "\n"; };
		Engine.Log += print;
		server.Send(MessageType.S2C_BUY_TIMES, new BuyTimesResponseProto { result = 0, type = 1, battleTimes = 5, buyTimes = 1 });
		// battleTimes 5 from the answer shows the buy's answer was applied to the player's
		// challenge info.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.bossBattleChallengeInfo.battleTimes == 5; }, 300));
		Engine.Log -= print;
		Assert.DoesNotContain("Exception", log);
		// The waiting panel is off once the buy's answer is handled.
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);

		UIMain.Instance.PopUpBuyExpBook();
		BuyCommodityPopUp book = UIMain.Instance.theBuyCommodityPopUp;
		Assert.True(book.gameObject.activeSelf);
		// The title is the localized buy word followed by item 50004's name from this class's item
		// table.
		Assert.Equal(LSCManager.GetLS(LSInfo.购买) + "经验书", book.titleLabel.text);
		// One tap of plus makes the cost label 200. The request below carries the same 200 as the
		// amount.
		book.numInputRoot.OnPlusBtnClicked();
		Assert.Equal("200", book.numInputRoot.costLabel.text);
		book.OnBuyBtnClicked();
		// intValue1 is the item id, 50004, and intValue2 is the amount, 200.
		IntIntProto buy = StandInServer.Read<IntIntProto>(Sent(Protocal.C2S_DIAMOND_BUY_COMMODITY));
		Assert.Equal(50004, buy.intValue1);
		Assert.Equal(200, buy.intValue2);
		// The answer repeats the item, the amount and a cost of 200.
		server.Send(MessageType.S2C_DIAMONDBUY_COMMODITY, new DiamondBuyCommodityResponseProto { result = 0, itemId = 50004, itemNum = 200, diamondCost = 200 });
		// The reward text is the item name, " x " and the count given in the answer.
		Assert.True(Shows("经验书 x 200"));
	}

	// What the client refuses before asking: a draw it cannot pay, stamina bought past the VIP level's times.
	[Fact]
	public void ADrawTooDearAndStaminaPastTheDaysTimesSendNothing()
	{
		ShopPanel shop = OpenStore();
		// The diamond bag's ten draw, at 900, with OpenStore's 150 held.
		UICamera.Click(TurnOver(shop.cardBagProps[1]).drawCardClick[1].gameObject);
		Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
		// 900 − 150 = 750, the diamonds still needed, formatted into the recharge prompt. The
		// prompt opens instead of any request.
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 750), UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);
		NothingSent(Protocal.C2S_DRAWCARD);

		// the day's one buy (VIP0) already made
		Stamina(1);
		UIMain.Instance.OnBuyStaminaBtnClicked();
		UIMain.Instance.theQuickBuyStaminaPopUpPanel.OnBuyStaminaBtnClicked();
		// The day-full message shows on the buy tap, with no request made; the count below stays
		// 0.
		Assert.True(Shows(LSCManager.GetLS(LSInfo.今日购买体力次数已满)));
		NothingSent(Protocal.C2S_BUY_TIMES);
	}

	// The first charge (NavBtn21): not due until the server grants a recharge, then claimed once.
	[Fact]
	public void TheFirstChargeRewardIsClaimedOnceTheServerSaysARechargeWasGranted()
	{
		// The first charge panel, read before the tap so its roots can be checked directly.
		FirstChargeRewardPanel first = UIMain.Instance.theFirstChargeRewardPanel;
		Tap("NavBtn21");
		Assert.True(first.gameObject.activeInHierarchy);
		// With no recharge yet, the cannot-claim root shows and the claim root is hidden.
		Assert.True(first.cannotClaimRewardRoot.activeSelf);
		Assert.False(first.canClaimRewardRoot.activeSelf);
		first.OnCloseBtnClicked();
		// The panel is closed and the test waits until it is inactive before the recharge arrives.
		Assert.True(Engine.RunUntil(delegate { return !first.gameObject.activeInHierarchy; }, 300));

		// A granted recharge marked isFirst, with the 30 and 300 of the table's one recharge
		// entry.
		server.Send(MessageType.S2C_BUY_DIAMOND, new BuyDiamandResponseProto { result = 0, amount = 30, diamandGet = 300, isFirst = true });
		// The main screen swaps its first-charge button for the shining one once isFirst arrives.
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.firstChargeShinningBtn.activeSelf; }, 300));
		Assert.False(UIMain.Instance.firstChargeBtn.activeSelf);
		Tap("NavBtn21");
		// Reopened after the recharge, the panel shows the claim root.
		Assert.True(first.canClaimRewardRoot.activeSelf);
		first.OnClaimRewardBtnClicked();
		// Only the claim request's id is checked.
		Sent(Protocal.C2S_FIRSTRECHARGE_REWARD);
		FirstRewardProto reward = new FirstRewardProto { result = 0 };
		// The reward gives three of item 1001, whose name is looked for on screen below.
		reward.rewardItem.Add(new ItemProto { id = 1001, type = 5, num = 3 });
		server.Send(MessageType.S2C_FIRSTRECHARGE_REWARD, reward);
		// After the reward answer the panel shows its claimed root. The shining button goes off,
		// so the reward can be claimed only once.
		Assert.True(Engine.RunUntil(delegate { return first.claimedRoot.activeSelf; }, 300));
		Assert.False(first.canClaimRewardRoot.activeSelf);
		Assert.False(UIMain.Instance.firstChargeShinningBtn.activeSelf);
		Assert.True(Shows("神秘石"));
	}

	// The recharge screen's month card (NavBtn20): its buy goes to the device, which answers unpaid.
	[Fact]
	public void AMonthCardBuyGoesToTheDeviceWhichLeavesItUnpaid()
	{
		Tap("NavBtn20");
		RechargeVIPItemRoot items = UIMain.Instance.theRechargePanel.theRechargeVIPItemRoot;
		// The month card info is active on the recharge screen within 100 frames.
		Assert.True(Engine.RunUntil(delegate { return items.theMonthCardInfo.gameObject.activeInHierarchy; }, 100));
		items.theMonthCardInfo.BuyMonthCardClick();
		// The order request for the month card names item 20001.
		Assert.Equal(20001, StandInServer.Read<OrderCreateProto>(Sent(Protocal.C2S_ORDER_CREATE_ORDER)).itemId);
		// The server answers with the order id as a string.
		server.Send(MessageType.S2C_ORDER_CREATE, new StringValueProto { value = "order-2" });
		// AndroidDevice.Calls records the device calls as strings. A purchase call starting with
		// the card's name, which carries the price 150, must be among them.
		Assert.True(Engine.RunUntil(delegate { return AndroidDevice.Calls.Exists(delegate(string c) { return c.StartsWith("Purchase_GP(cz_150_card"); }); }, 300));
		Engine.Run(20);
		// After 20 more frames the waiting panel is off, since the device left the order unpaid.
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
		// No receipt check reaches the server within WaitFor's 200, and diamonds stay at 0.
		Assert.Null(server.WaitFor((int)Protocal.C2S_RECEIPT_VALIDATING, 200));
		Assert.Equal(0, GameData.Instance.playerInfo.Diamond);
	}

	// The recharge screen's month cards (NavBtn20) as the login's state says: the one held shows its last day.
	[Fact]
	public void TheRechargeScreensMonthCardsShowTheLastDayOfTheOneHeld()
	{
		// Sets the localized format so the expected label is known: one slot, which the card's end
		// date fills.
		LSCManager.ScriptConfigDic[(int)LSInfo.持续至_].Description = "持续至{0}";
		Tap("NavBtn20");
		RechargeVIPItemRoot items = UIMain.Instance.theRechargePanel.theRechargeVIPItemRoot;
		Assert.True(Engine.RunUntil(delegate { return items.theMonthCardInfo.gameObject.activeInHierarchy; }, 100));
		Assert.True(items.theMonthCardInfo.effctLabel.gameObject.activeSelf);
		// The UTC date ten days ahead in yyyy/MM/dd, matching card 1 from the constructor.
		Assert.Equal("持续至" + System.DateTime.UtcNow.AddDays(10).ToString("yyyy/MM/dd"), items.theMonthCardInfo.effctLabel.text);
		// The luxury card, with no last date, and the life-long card, missing from the login's
		// list, both hide their end-date labels.
		Assert.False(items.theLuxuryMonthCardInfo.effctLabel.gameObject.activeSelf);
		Assert.False(items.theLifeLongMonthCardInfo.effctLabel.gameObject.activeSelf);
	}

	static RewardProto Gold(double num)
	{
		// One Gold reward with id 10, so reward text takes item 10's name. The amount goes into
		// dNum, a double.
		RewardProto reward = new RewardProto();
		reward.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.Gold, id = 10, dNum = num });
		return reward;
	}

	// The coupon (NavBtn23): a code goes to the server, its rewards show and the code is cleared.
	[Fact]
	public void ACouponCodeGoesToTheServerAndItsRewardShows()
	{
		Tap("NavBtn23");
		CouponPanel coupon = UIMain.Instance.theCouponPanel;
		Assert.True(coupon.gameObject.activeInHierarchy);
		// The code goes out unchanged in the request's value.
		coupon.couponCodeInput.value = "GIFT2024";
		coupon.OnClaimRewardBtnClicked();
		Assert.Equal("GIFT2024", StandInServer.Read<StringValueProto>(Sent(Protocal.C2S_COUPON_GET_REWARD)).value);
		// The 888 reward shows on screen, and then the code field is emptied.
		server.Send(MessageType.S2C_COUPON_REWARD, new CouponRewardProto { result = 0, reward = Gold(888) });
		Assert.True(Shows("金币 x 888"));
		Assert.Equal("", coupon.couponCodeInput.value);
	}

	// A code too short, a second try within five seconds, and the server's refusal each say so.
	[Fact]
	public void ACouponTheClientOrTheServerRefusesSaysWhy()
	{
		Tap("NavBtn23");
		CouponPanel coupon = UIMain.Instance.theCouponPanel;
		GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
		coupon.couponCodeInput.value = "";
		// An empty code is refused at once with the wrong-code message, before any request.
		coupon.OnClaimRewardBtnClicked();
		Assert.Equal(LSCManager.GetLS(LSInfo.兑换码错误), popUp.contentLabel.text);
		NothingSent(Protocal.C2S_COUPON_GET_REWARD);

		coupon.couponCodeInput.value = "USED2024";
		coupon.OnClaimRewardBtnClicked();
		Sent(Protocal.C2S_COUPON_GET_REWARD);
		// Server refusal 301 with an empty reward.
		server.Send(MessageType.S2C_COUPON_REWARD, new CouponRewardProto { result = 301, reward = new RewardProto() });
		Assert.True(Engine.RunUntil(delegate { return popUp.contentLabel.text == ErrorCodeConfigManager.GetErrorCode(301); }, 300));
		// The popup text is 301's description from the error table, under the warning title.
		Assert.Equal(LSCManager.GetLS(LSInfo.警告), popUp.titleLabel.text);

		// A retry straight after the refused code gets the busy message. The count stays at 1, the
		// refused code's request.
		coupon.OnClaimRewardBtnClicked();
		Assert.Equal(LSCManager.GetLS(LSInfo.服务器繁忙_请稍后再兑换), popUp.contentLabel.text);
		NothingSent(Protocal.C2S_COUPON_GET_REWARD, 1);
	}

	static SevenDaysItemProto Target(int id, int day, int tab, string title, string desc, bool achieved)
	{
		// Achieved targets read 3/3 and the others 1/3. Each pays Gold(100) and has type 2.
		return new SevenDaysItemProto { id = id, day = day, tab = tab, title = title, desc = desc, currentNum = achieved ? 3 : 1, maxNum = 3, achieved = achieved, reward = Gold(100), type = 2 };
	}

	static SevenDaysStoreItemProto Goods(int id, int day, int price)
	{
		// Each good is one item 1001, with 10 of 100 sold, at the given price.
		return new SevenDaysStoreItemProto { id = id, day = day, title = "", item = new ActivityItemProto { type = 5, id = 1001, num = 1, dNum = 1 }, currentNum = 10, maxNum = 100, price = price };
	}

	// The seven days on their second day (NavBtn7): the targets and store the server sends, 100 diamonds to spend.
	SevenDayTargetPanel OpenSevenDays()
	{
		// Day 2 of the run, finishing on day 7 with rewards until day 8. It is sent before the
		// tap.
		server.Send(MessageType.S2C_SEVENDAYSTARGET_DAY, new SevenDaysTargetDayProto { day = 2, finishDay = 7, rewardDay = 8 });
		Diamonds(100);
		Tap("NavBtn7");
		// The button sends both the store request and the target request; each Sent waits for its
		// own id.
		Sent(Protocal.C2S_SEVENDAYSSTORE_GET_INFO);
		Sent(Protocal.C2S_SEVENDAYSTARGET_GETINFO);
		SevenDaysStoreInfoProto store = new SevenDaysStoreInfoProto();
		// Good 11 is on day 1 for 50, which fits the 100 diamonds. Good 12 is on day 2 for 500,
		// which does not.
		store.item.Add(Goods(11, 1, 50));
		store.item.Add(Goods(12, 2, 500));
		server.Send(MessageType.S2C_SEVENDAYSSTORE_GET_INFO, store);
		SevenDaysInfoProto targets = new SevenDaysInfoProto();
		// All three targets are on day 1: 101 and 102 on tab 1, 103 on tab 2. Only 102 is
		// achieved.
		targets.item.Add(Target(101, 1, 1, "福利", "登录1天", false));
		targets.item.Add(Target(102, 1, 1, "福利", "登录2天", true));
		targets.item.Add(Target(103, 1, 2, "升级", "等级10", false));
		server.Send(MessageType.S2C_SEVENDAYSTARGET_GET_INFO, targets);
		SevenDayTargetPanel seven = UIMain.Instance.theSevenDayTargetPanel;
		// Two lines means day 1's tab 1 targets, 101 and 102, are shown.
		Assert.True(Engine.RunUntil(delegate { return seven.gameObject.activeInHierarchy && seven.theSevenDayTargetItemPropRoot.customPropList.Count == 2; }, 300));
		return seven;
	}

	[Fact]
	public void TheSevenDaysShowEachDaysTargetsAndStoreAndAClaimAndABuyGoToTheServer()
	{
		SevenDayTargetPanel seven = OpenSevenDays();
		Assert.Equal("福利", seven.tabNameLabelArray[0].text);
		Assert.Equal("升级", seven.tabNameLabelArray[1].text);
		// Tab 1's alert is on because 102 can be claimed.
		Assert.True(seven.seveneAlertMarks[0].gameObject.activeSelf);
		// the days open so far (two) can be chosen, the later ones say they are not open
		Assert.True(seven.bcOnSevenToggle[1].enabled);
		// Index 1 is day 2, the current day. Index 2, day 3, is disabled, and taps on it go to the
		// not-open toggle.
		Assert.False(seven.bcOnSevenToggle[2].enabled);
		Assert.True(seven.bcOnSevenToggleToPopNotOpen[2].enabled);
		// the achieved target first, with its claim button
		SevenDayTargetItemProp claimable = seven.theSevenDayTargetItemPropRoot.customPropList[0].GetComponent<SevenDayTargetItemProp>();
		// The title joins the target's title and description with a colon.
		Assert.Equal("福利:登录2天", claimable.titleLabel.text);
		Assert.Equal("3/3", claimable.progressLabel.text);
		Assert.True(claimable.claimRewardBtn.activeSelf);
		// The unachieved 101, listed second, offers its go-to button instead of a claim.
		Assert.True(seven.theSevenDayTargetItemPropRoot.customPropList[1].GetComponent<SevenDayTargetItemProp>().gotoBtn.activeSelf);

		claimable.OnClaimRewardBtnClicked();
		// The claim names target 102.
		Assert.Equal(102, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_SEVENDAYSTARGET_GET_REWARD)).value);
		server.Send(MessageType.S2C_SEVENDAYSTARGET_GET_REWARD, new SevenDaysGetRewardProto { result = 0, id = 102, reward = Gold(100) });
		Assert.True(Engine.RunUntil(delegate { return !claimable.claimRewardBtn.activeSelf; }, 300));
		// After the claim the tab alert clears, since 102 was the tab's only claimable target.
		Assert.False(seven.seveneAlertMarks[0].gameObject.activeSelf);

		// the day's store: half price, bought once
		seven.OnSingularDayToggleClicked(4);
		Assert.True(seven.shopTypeRoot.activeSelf);
		// Price 50, with a former price of 100 beside it.
		Assert.Equal("50", seven.recentPriceLabel.text);
		Assert.Equal("100", seven.formerPriceLabel.text);
		seven.OnBuyBtnClicked();
		SevenDaysStoreBuyRequestProto buy = StandInServer.Read<SevenDaysStoreBuyRequestProto>(Sent(Protocal.C2S_SEVENDAYSSTORE_BUY));
		// The buy names good 11 and its day, 1.
		Assert.Equal(11, buy.itemId);
		Assert.Equal(1, buy.day);
		server.Send(MessageType.S2C_SEVENDAYSSTORE_BUY, new SevenDaysStoreBuyResultProto { result = 0, item = new ItemProto { id = 1001, type = 5, num = 1 } });
		// Once the answer's item arrives, the sold-out root replaces the buy button.
		Assert.True(Engine.RunUntil(delegate { return seven.soldOutBtnRoot.activeSelf; }, 300));
		Assert.False(seven.buyBtnRoot.activeSelf);
	}

	// The second day's goods cost more than the player has: a recharge is offered, nothing is asked.
	[Fact]
	public void ASevenDaysBuyTooDearSendsNothing()
	{
		SevenDayTargetPanel seven = OpenSevenDays();
		// Day 2 is chosen, then the store, so good 12 at 500 is shown.
		seven.OnSevenDayToggleClicked(2);
		seven.OnSingularDayToggleClicked(4);
		Assert.Equal("500", seven.recentPriceLabel.text);
		seven.OnBuyBtnClicked();
		Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
		// 500 − 100 = 400 diamonds short, formatted into the recharge prompt.
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 400), UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);
		NothingSent(Protocal.C2S_SEVENDAYSSTORE_BUY);
	}

	static TimesTargetItemProto AgeTarget(int id, string desc, bool achieved)
	{
		// maxNum is 10. currentNum is 10 when achieved and 4 otherwise. Each pays Gold(200), and
		// peakName stays empty unless a test sets it.
		return new TimesTargetItemProto { id = id, desc = desc, type = 1, maxNum = 10, currentNum = achieved ? 10 : 4, achieved = achieved, reward = Gold(200), peakName = "", maxNumBig = "", currentNumBig = "" };
	}

	// The age's times target (NavBtn24): the age the server names, its personal targets, one claimed.
	[Fact]
	public void TheTimesTargetShowsTheAgesTargetsAndAClaimMarksItsLine()
	{
		// Age id 3 is sent before the tap, and the title sprite below is named from it: Age3Top.
		server.Send(MessageType.S2C_TIMESTARGET_ID, new TimesInfoProto { id = 3, name = "青铜时代", tab = "", desc = "青铜时代说明", leftDay = 5 });
		Tap("NavBtn24");
		// The button asks for the age's targets.
		Sent(Protocal.C2S_TIMESTARGET_GET_INFO);
		TimesTargetInfoProto info = new TimesTargetInfoProto();
		info.personalItem.Add(AgeTarget(1, "击杀10个首领", false));
		info.personalItem.Add(AgeTarget(2, "通关10关", true));
		server.Send(MessageType.S2C_TIMESTARGET_GET_INFO, info);
		AgePanel age = UIMain.Instance.theAgePanel;
		Assert.True(Engine.RunUntil(delegate { return age.gameObject.activeInHierarchy; }, 300));
		Assert.Equal("Age3Top", age.ageTitleSprite.spriteName);
		// The unknown-age title stays hidden once an age is named.
		Assert.False(age.ageUnknownTitle.activeSelf);
		Assert.Equal("青铜时代说明", age.descriptionLabel.text);

		// The self-target toggle shows the list root of personal targets.
		age.GetComponentInChildren<AgePanelToggleRoot>().OnSelfTargetToggleClicked(true);
		Assert.True(age.listTypeRoot.activeSelf);
		AgePanelTargetProp first = age.theListTargetPropRoot.customPropList[0].GetComponent<AgePanelTargetProp>();
		// Target 2, achieved but sent second, is listed first: 10/10 with its claim button. Target
		// 1 at 4/10 shows the cannot-claim mark.
		Assert.Equal("通关10关", first.titleLabel.text);
		Assert.Equal("10/10", first.progressLabel.text);
		Assert.True(first.claimRewardBtn.activeSelf);
		Assert.True(age.theListTargetPropRoot.customPropList[1].GetComponent<AgePanelTargetProp>().cannotClaimRewardMark.activeSelf);

		first.OnClaimRewardBtnClicked();
		IntIntProto claim = StandInServer.Read<IntIntProto>(Sent(Protocal.C2S_TIMESTARGET_GET_REWARD));
		// intValue1 2 names the personal list, matching type 2 in the answer, and intValue2 is the
		// target id. The epic test sends 1 and 11 instead.
		Assert.Equal(2, claim.intValue1);
		Assert.Equal(2, claim.intValue2);
		server.Send(MessageType.S2C_TIMESTARGET_GET_REWARD, new TimesGetRewardProto { result = 0, type = 2, id = 2, reward = Gold(200) });
		Assert.True(Engine.RunUntil(delegate { return first.alreadyClaimedMark.activeSelf; }, 300));
		Assert.False(first.claimRewardBtn.activeSelf);
	}

	// The notice (NavBtn22): the server's text shown, its line breaks kept; closed again.
	[Fact]
	public void TheNoticeShowsTheServersText()
	{
		Tap("NavBtn22");
		Sent(Protocal.C2S_GET_NOTICE);
		// The text holds a backslash and an n as two characters. The label must show them as a
		// real line break.
		server.Send(MessageType.S2C_NOTICE, new StringValueProto { value = "停服维护\\n今晚十点" });
		NoticePanel notice = UIMain.Instance.theNoticePanel;
		Assert.True(Engine.RunUntil(delegate { return notice.NoticeLabel.text == "停服维护\n今晚十点"; }, 300));
		Assert.True(notice.gameObject.activeInHierarchy);
		// The waiting panel is off once the notice is shown.
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
		notice.OnCloseBtnClick();
		Assert.True(Engine.RunUntil(delegate { return !notice.gameObject.activeSelf; }, 300));
	}

	// The activity list (SkillBtn6) holding the server's one activity beside the sign-in; that activity tapped,
	// its detail asked of the server by its main id.
	void OpenActivity(int mainId, string title, ActivityPanel.ActivityType type, Protocal? infoRequest)
	{
		// The activity button asks for the list before any panel opens.
		Tap("SkillBtn6");
		Sent(Protocal.C2S_ENTER_ACTIVITY);
		EnterActivityProto list = new EnterActivityProto();
		// One activity of the given kind. Its remark text reappears in the panels' descriptions.
		list.activityInfo.Add(new EnterActivityDetailProto { mainId = mainId, activityIcon = "", activityTitle = title, activityRemark = "活动说明", activityType = (int)type });
		server.Send(MessageType.S2C_ENTER_ACTIVITY, list);
		ActivityPropRoot root = UIMain.Instance.theActivityPanel.theActivityPropRoot;
		// Two lines: the sign-in, always present, and this activity, which is tapped at index 1.
		Assert.True(Engine.RunUntil(delegate { return root.gameObject.activeInHierarchy && root.customPropList.Count == 2; }, 300));
		root.customPropList[1].GetComponent<ActivityProp>().OnBtnClicked();
		// Kinds whose first request is not the main id in an IntValueProto pass null. The altar
		// and weekly tests then read their first request themselves, and the coupon sends none.
		if (infoRequest != null)
			Assert.Equal(mainId, StandInServer.Read<IntValueProto>(Sent(infoRequest.Value)).value);
	}

	static ActivityItemProto GoldItem(int num)
	{
		// num and dNum both carry the amount.
		return new ActivityItemProto { type = (int)REWARD_ITEM_TYPE.Gold, id = 10, num = num, dNum = num };
	}

	static List<T> Lines<T>(UICustomPropRoot root) where T : Component
	{
		// One component per line in list order, so index 0 is the panel's first line.
		List<T> lines = new List<T>();
		foreach (GameObject go in root.customPropList)
			lines.Add(go.GetComponent<T>());
		return lines;
	}

	// A claim's request: the activity's main id and the line's id.
	void Claimed(Protocal request, int mainId, int id)
	{
		// Reads the claim request and checks both the activity's main id and the line's id.
		ActivityIntValueProto claim = StandInServer.Read<ActivityIntValueProto>(Sent(request));
		Assert.Equal(mainId, claim.mainId);
		Assert.Equal(id, claim.singleId);
	}

	[Fact]
	public void TheAccumulatedLogInShowsItsDaysAndAClaimMarksTheDayClaimed()
	{
		OpenActivity(3001, "累计登录", ActivityPanel.ActivityType.AccumulatedLogInActivity, Protocal.C2S_ACTIVITY_LOGIN_INFO);
		ActivityLoginProto info = new ActivityLoginProto { mainId = 3001 };
		// Line id 2 reads 1/3 and line id 1 reads 1/1. Id 2 is added to the answer first.
		ActivityLoginItemProto day3 = new ActivityLoginItemProto { id = 2, startTime = "", endTime = "", currentNum = 1, maxNum = 3 };
		day3.reward.Add(GoldItem(300));
		ActivityLoginItemProto day1 = new ActivityLoginItemProto { id = 1, startTime = "", endTime = "", currentNum = 1, maxNum = 1 };
		day1.reward.Add(GoldItem(100));
		info.items.Add(day3);
		info.items.Add(day1);
		server.Send(MessageType.S2C_ACTIVITY_LOGIN_INFO, info);
		AccumulatedLogInActivityPanel panel = UIMain.Instance.theActivityPanel.theAccumulatedLogInActivityPanel;
		// Two lines in the panel mean both days arrived.
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.thePropRoot.customPropList.Count == 2; }, 300));
		Assert.Equal("累计登录", panel.titleLabel.text);
		// The remark, a line break, then the permanent-time text, since both times are empty.
		Assert.Equal("活动说明\n" + LSCManager.GetLS(LSInfo.活动时间_永久), panel.thePropRoot.theDescriptionLabel.text);
		List<AccumulatedLogInItemProp> days = Lines<AccumulatedLogInItemProp>(panel.thePropRoot);
		// Line id 1 comes first though sent second. Its day label formats maxNum 1; it reads 1/1
		// with a claim button, while id 2 at 1/3 shows not achieved.
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.累计登录_天), 1), days[0].loginDayCountLabel.text);
		Assert.Equal("1/1", days[0].progressLabel.text);
		Assert.True(days[0].claimRewardBtn.activeSelf);
		Assert.Equal("1/3", days[1].progressLabel.text);
		Assert.True(days[1].notAchievedBtn.activeSelf);

		days[0].OnClaimRewardBtnClicked();
		// The claim names main id 3001 and line id 1.
		Claimed(Protocal.C2S_ACTIVITY_LOGIN_GET_REWARD, 3001, 1);
		server.Send(MessageType.S2C_ACTIVITY_LOGIN_GET_REWARD, new ActivityLoginGetRewardResultProto { result = 0, reward = Gold(100), mainId = 3001, activityId = 1 });
		// The answer hides the claim button and clears the waiting panel.
		Assert.True(Engine.RunUntil(delegate { return !days[0].claimRewardBtn.activeSelf; }, 300));
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	[Fact]
	public void TheReachLevelShowsItsLevelsAndAClaimMarksTheLevelClaimed()
	{
		OpenActivity(3002, "冲级", ActivityPanel.ActivityType.TimeLimitReachLevelActivity, Protocal.C2S_ACTIVITY_UPGRADE_INFO);
		ActivityUpgradeProto info = new ActivityUpgradeProto { mainId = 3002 };
		// Level 1 is reached (1/1), level 2 is not (1/10).
		info.items.Add(new ActivityUpgradeItemProto { id = 1, startTime = "", endTime = "", currentNum = 1, maxNum = 1 });
		info.items.Add(new ActivityUpgradeItemProto { id = 2, startTime = "", endTime = "", currentNum = 1, maxNum = 10 });
		server.Send(MessageType.S2C_ACTIVITY_UPGRADE_INFO, info);
		TimeLimitReachLevelActivityPanel panel = UIMain.Instance.theActivityPanel.theTimeLimitReachLevelActivityPanel;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.thePropRoot.customPropList.Count == 2; }, 300));
		Assert.Equal("冲级", panel.titleLabel.text);
		List<TimeLimitProgressRewardProp> levels = Lines<TimeLimitProgressRewardProp>(panel.thePropRoot);
		Assert.Equal("1/1", levels[0].progressLabel.text);
		Assert.True(levels[0].claimRewardBtn.activeSelf);
		Assert.True(levels[1].notAchievedBtn.activeSelf);

		levels[0].OnClaimRewardBtnClicked();
		Claimed(Protocal.C2S_ACTIVITY_UPGRADE_GET_REWARD, 3002, 1);
		server.Send(MessageType.S2C_ACTIVITY_UPGRADE_GET_REWARD, new ActivityUpgradeGetRewardResultProto { result = 0, reward = Gold(100), mainId = 3002, activityId = 1 });
		// The answer shows the claimed mark and hides the claim button.
		Assert.True(Engine.RunUntil(delegate { return levels[0].claimedMark.activeSelf; }, 300));
		Assert.False(levels[0].claimRewardBtn.activeSelf);
	}

	[Fact]
	public void TheRechargeActivityShowsItsTiersAndAClaimMarksTheTierClaimed()
	{
		OpenActivity(3003, "累计充值", ActivityPanel.ActivityType.TimeLimitRechargeActivity, Protocal.C2S_ACTIVITY_RECHARGE_INFO);
		ActivityRechargeProto info = new ActivityRechargeProto { mainId = 3003 };
		// The one tier is reached, 300/300. Its start and end times fill the description's time
		// format.
		info.items.Add(new ActivityRechargeItemProto { id = 1, startTime = "2026-12-01", endTime = "2026-12-31", currentNum = 300, maxNum = 300 });
		server.Send(MessageType.S2C_ACTIVITY_RECHARGE_INFO, info);
		TimeLimitRechargeActivityPanel panel = UIMain.Instance.theActivityPanel.theTimeLimitRechargeActivityPanel;
		// This panel holds its lines itself, so Lines reads the panel, not a prop root.
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.customPropList.Count == 1; }, 300));
		Assert.Equal("累计充值", panel.titleLabel.text);
		Assert.Equal("活动说明\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), "2026-12-01", "2026-12-31"), panel.theDescriptionLabel.text);
		TimeLimitProgressRewardProp tier = Lines<TimeLimitProgressRewardProp>(panel)[0];
		Assert.Equal("300/300", tier.progressLabel.text);

		tier.OnClaimRewardBtnClicked();
		Claimed(Protocal.C2S_ACTIVITY_RECHARGE_GET_REWARD, 3003, 1);
		server.Send(MessageType.S2C_ACTIVITY_RECHARGE_GET_REWARD, new ActivityRechargeGetRewardResultProto { result = 0, reward = Gold(100), mainId = 3003, activityId = 1 });
		Assert.True(Engine.RunUntil(delegate { return tier.claimedMark.activeSelf; }, 300));
	}

	[Fact]
	public void TheConsumeActivityShowsItsTiersAndAClaimMarksTheTierClaimed()
	{
		OpenActivity(3004, "累计消费", ActivityPanel.ActivityType.TimeLimitConsumeActivity, Protocal.C2S_ACTIVITY_SPEND_INFO);
		ActivitySpendProto info = new ActivitySpendProto { mainId = 3004 };
		// 500 spent against a tier of 200 is past the tier, so the claim button shows.
		info.items.Add(new ActivitySpendItemProto { id = 1, startTime = "", endTime = "", currentNum = 500, maxNum = 200 });
		server.Send(MessageType.S2C_ACTIVITY_SPEND_INFO, info);
		TimeLimitConsumeActivityPanel panel = UIMain.Instance.theActivityPanel.theTimeLimitConsumeActivityPanel;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.thePropRoot.customPropList.Count == 1; }, 300));
		Assert.Equal("累计消费", panel.titleLabel.text);
		TimeLimitConsumeItemProp tier = Lines<TimeLimitConsumeItemProp>(panel.thePropRoot)[0];
		Assert.True(tier.claimRewardBtn.activeSelf);

		tier.OnClaimRewardBtnClicked();
		// The claim names main id 3004 and tier 1.
		Claimed(Protocal.C2S_ACTIVITY_SPEND_GET_REWARD, 3004, 1);
		server.Send(MessageType.S2C_ACTIVITY_SPEND_GET_REWARD, new ActivitySpendGetRewardResultProto { result = 0, reward = Gold(100), mainId = 3004, activityId = 1 });
		Assert.True(Engine.RunUntil(delegate { return !tier.claimRewardBtn.activeSelf; }, 300));
	}

	// A line not yet reached refuses its claim before asking; a claim the server refuses shows its error.
	[Fact]
	public void AClaimNotYetReachedOrRefusedByTheServerSaysSo()
	{
		OpenActivity(3002, "冲级", ActivityPanel.ActivityType.TimeLimitReachLevelActivity, Protocal.C2S_ACTIVITY_UPGRADE_INFO);
		ActivityUpgradeProto info = new ActivityUpgradeProto { mainId = 3002 };
		info.items.Add(new ActivityUpgradeItemProto { id = 1, startTime = "", endTime = "", currentNum = 10, maxNum = 10 });
		info.items.Add(new ActivityUpgradeItemProto { id = 2, startTime = "", endTime = "", currentNum = 1, maxNum = 20 });
		server.Send(MessageType.S2C_ACTIVITY_UPGRADE_INFO, info);
		TimeLimitReachLevelActivityPanel panel = UIMain.Instance.theActivityPanel.theTimeLimitReachLevelActivityPanel;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.thePropRoot.customPropList.Count == 2; }, 300));
		List<TimeLimitProgressRewardProp> levels = Lines<TimeLimitProgressRewardProp>(panel.thePropRoot);
		GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
		levels[1].OnClaimRewardBtnClicked();
		Assert.Equal(LSCManager.GetLS(LSInfo.所以不能领), popUp.contentLabel.text);
		NothingSent(Protocal.C2S_ACTIVITY_UPGRADE_GET_REWARD);

		levels[0].OnClaimRewardBtnClicked();
		Sent(Protocal.C2S_ACTIVITY_UPGRADE_GET_REWARD);
		server.Send(MessageType.S2C_ACTIVITY_UPGRADE_GET_REWARD, new ActivityUpgradeGetRewardResultProto { result = 301, reward = new RewardProto(), mainId = 3002, activityId = 1 });
		Assert.True(Engine.RunUntil(delegate { return popUp.contentLabel.text == ErrorCodeConfigManager.GetErrorCode(301); }, 300));
		// The error text shows, and the line keeps its claim button without being marked claimed.
		Assert.True(levels[0].claimRewardBtn.activeSelf);
		Assert.False(levels[0].claimedMark.activeSelf);
	}

	// The exchange with 100 diamonds: 10 gold for 50 diamonds (twice), and a good that takes 500.
	TimeLimitExchangeActivityPanel OpenExchange()
	{
		// With 100 diamonds, the 50 line fits twice and the 500 line not at all.
		Diamonds(100);
		OpenActivity(3005, "限时兑换", ActivityPanel.ActivityType.TimeLimitExchangeActivity, Protocal.C2S_ACTIVITY_EXCHANGE_INFO);
		ActivityExchangeProto info = new ActivityExchangeProto { mainId = 3005, startTime = "", endTime = "" };
		foreach (int cost in new int[] { 50, 500 })
		{
			// Each line's id is its cost, 50 or 500. Two exchanges are allowed and none made yet.
			ActivityExchangeItemProto line = new ActivityExchangeItemProto { id = cost, startTime = "", endTime = "", currentNum = 0, maxNum = 2 };
			line.target.Add(GoldItem(10));
			// What the line takes: type 9, id 12, in the line's cost amount.
			line.provide.Add(new ActivityItemProto { type = 9, id = 12, num = cost, dNum = cost });
			info.items.Add(line);
		}
		server.Send(MessageType.S2C_ACTIVITY_EXCHANGE_INFO, info);
		TimeLimitExchangeActivityPanel panel = UIMain.Instance.theActivityPanel.theTimeLimitExchangeActivity;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.thePropRoot.customPropList.Count == 2; }, 300));
		return panel;
	}

	// The exchange's lines, in the order of their ids: the 50-diamond one, the 500-diamond one.
	static TimeLimitExchangeItemProp ExchangeLine(TimeLimitExchangeActivityPanel panel, int id)
	{
		// The 50 line sits at index 0. Any other id maps to index 1, the 500 line.
		return Lines<TimeLimitExchangeItemProp>(panel.thePropRoot)[id == 50 ? 0 : 1];
	}

	[Fact]
	public void TheExchangeShowsWhatEachLineTakesAndAnExchangeCountsOnceTheServerGrantsIt()
	{
		TimeLimitExchangeActivityPanel panel = OpenExchange();
		Assert.Equal("限时兑换", panel.titleLabel.text);
		TimeLimitExchangeItemProp line = ExchangeLine(panel, 50);
		// The remaining count in the format's colour markup: 2 of 2 left, none used.
		Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.剩余) + ": [-]2/2", line.progressLabel.text);
		Assert.True(line.claimRewardBtn.activeSelf);
		// The 500 line cannot be paid with 100 and shows not achieved.
		Assert.True(ExchangeLine(panel, 500).notAchievedBtn.activeSelf);

		line.OnClaimRewardBtnClicked();
		ActivityExchangeExchangeRequestProto exchange = StandInServer.Read<ActivityExchangeExchangeRequestProto>(Sent(Protocal.C2S_ACTIVITY_EXCHANGE_EXCHANGE));
		Assert.Equal(50, exchange.activityId);
		Assert.Equal(3005, exchange.mainId);
		// Diamonds drop to 50 before the grant arrives.
		server.Send(MessageType.S2C_HUMAN_DIAMOND_CHANGE, new IntValueProto { value = 50 });
		server.Send(MessageType.S2C_ACTIVITY_EXCHANGE_EXCHANGE, new ActivityExchangeExchangeResultProto { result = 0, reward = Gold(10), mainId = 3005, activityId = 50 });
		// One exchange granted leaves 1 of 2.
		Assert.True(Engine.RunUntil(delegate { return line.progressLabel.text.EndsWith("1/2"); }, 300));
	}

	// An exchange of goods the player lacks is refused before asking.
	[Fact]
	public void AnExchangeWithoutWhatItTakesSendsNothing()
	{
		TimeLimitExchangeActivityPanel panel = OpenExchange();
		ExchangeLine(panel, 500).OnClaimRewardBtnClicked();
		// The 500 line's tap shows this popup text and sends no request.
		Assert.Equal(LSCManager.GetLS(LSInfo.兑换次数已用完), UIMain.Instance.thePopUpPanel.contentLabel.text);
		NothingSent(Protocal.C2S_ACTIVITY_EXCHANGE_EXCHANGE);
	}

	// A refused line keeps its count when another line's exchange is granted.
	[Fact]
	public void ARefusedExchangeIsNotCountedWhenAnotherLineIsGranted()
	{
		TimeLimitExchangeActivityPanel panel = OpenExchange();
		TimeLimitExchangeItemProp refused = ExchangeLine(panel, 500);
		// The refused 500 tap comes first, and the 50 line's grant follows. No diamond change is
		// sent, so 100 remain.
		refused.OnClaimRewardBtnClicked();
		ExchangeLine(panel, 50).OnClaimRewardBtnClicked();
		Sent(Protocal.C2S_ACTIVITY_EXCHANGE_EXCHANGE);
		server.Send(MessageType.S2C_ACTIVITY_EXCHANGE_EXCHANGE, new ActivityExchangeExchangeResultProto { result = 0, reward = Gold(10), mainId = 3005, activityId = 50 });
		Assert.True(Engine.RunUntil(delegate { return ExchangeLine(panel, 50).progressLabel.text.EndsWith("1/2"); }, 300));
		// The refused line still reads 2/2 after the other line's grant.
		Assert.EndsWith("2/2", refused.progressLabel.text);
	}

	static ContSignDetailProto SignDay(int day, int gotten)
	{
		ContSignDetailProto detail = new ContSignDetailProto { day = day, viplevel = 0, isGotten = gotten };
		// Gold worth 100 times the day: day 2 pays 200.
		detail.reward.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.Gold, id = 10, dNum = 100 * day });
		return detail;
	}

	// The sign-in the activity list opens first: signed in one day till yesterday, today's sign-in claimed.
	[Fact]
	public void TheSignInShowsItsDaysAndTodaysSignInIsClaimed()
	{
		// Today's day number on the game clock: local milliseconds plus Jetlag, divided by the day
		// length, keeping whole days.
		int today = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag) / GameTimeManager.One_Day);
		// One day signed, the last yesterday, so today's sign-in is open.
		ContSignProto sign = new ContSignProto { signMonth = 12, signNum = 1, lastSignDay = today - 1 };
		// Day 1 is already taken; days 2 and 3 are not.
		sign.detail.Add(SignDay(1, 1));
		sign.detail.Add(SignDay(2, 0));
		sign.detail.Add(SignDay(3, 0));
		server.Send(MessageType.S2C_CONTSIGN, sign);
		// Waits until the client holds all three days before the list is opened.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.ContSign.contSignDetailList.Count == 3; }, 300));
		Tap("SkillBtn6");
		Sent(Protocal.C2S_ENTER_ACTIVITY);
		// An empty activity list, so the sign-in is the panel that opens.
		server.Send(MessageType.S2C_ENTER_ACTIVITY, new EnterActivityProto());
		SignInPropRoot days = UIMain.Instance.theActivityPanel.theSignInPanel.thePropRoot;
		Assert.True(Engine.RunUntil(delegate { return days.gameObject.activeInHierarchy && days.customPropList.Count == 3; }, 300));
		List<SignInItemProp> lines = Lines<SignInItemProp>(days);
		// not yet claimed first: today's (the second day) may be claimed, the third not yet
		Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.第_天), 2), lines[0].titleLabel.text);
		Assert.True(lines[0].claimRewardBtn.activeSelf);
		Assert.True(lines[1].notAchievedBtn.activeSelf);
		Assert.False(lines[2].claimRewardBtn.activeSelf);
		Assert.False(lines[2].notAchievedBtn.activeSelf);

		lines[0].OnClaimRewardBtnClicked();
		// The sign request carries day 2.
		Assert.Equal(2, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_CONTSIGN_SIGN)).value);
		// The answer moves the last sign day to today and the count to 2.
		ContSignResponseProto signed = new ContSignResponseProto { result = 0, lastSignDay = today, signNum = 2, isGotten = 1 };
		server.Send(MessageType.S2C_CONTSIGN_SIGN, signed);
		Assert.True(Engine.RunUntil(delegate { return !lines[0].claimRewardBtn.activeSelf; }, 300));
		Assert.False(lines[0].notAchievedBtn.activeSelf);
		// The player's sign count follows the answer's 2.
		Assert.Equal(2, GameData.Instance.playerInfo.ContSign.signNum);
	}

	[Fact]
	public void TheSingleChargeShowsItsTiersAndAClaimMarksTheTierClaimed()
	{
		OpenActivity(3006, "单笔充值", ActivityPanel.ActivityType.SingleCharge, Protocal.C2S_ACTIVITY_ONCECHARGE_INFO);
		ActivityOnceRechargeProto info = new ActivityOnceRechargeProto { mainId = 3006 };
		// Tier 1 needs a 300 charge and is reached (1/1). Tier 2 needs 600 and is not.
		info.items.Add(new ActivityOnceRechargeItemProto { id = 1, startTime = "", endTime = "", currentNum = 1, maxNum = 1, needRchargeNum = 300 });
		info.items.Add(new ActivityOnceRechargeItemProto { id = 2, startTime = "", endTime = "", currentNum = 0, maxNum = 1, needRchargeNum = 600 });
		server.Send(MessageType.S2C_ACTIVITY_ONCERECHARGE_INFO, info);
		TimeLimitSingleChargeActivityPanel panel = UIMain.Instance.theActivityPanel.theTimeLimitSingleChargePanel;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.customPropList.Count == 2; }, 300));
		Assert.Equal("单笔充值", panel.titleLabel.text);
		List<TimeLimitProgressRewardProp> tiers = Lines<TimeLimitProgressRewardProp>(panel);
		Assert.True(tiers[0].claimRewardBtn.activeSelf);
		Assert.True(tiers[1].notAchievedBtn.activeSelf);

		tiers[0].OnClaimRewardBtnClicked();
		// The claim goes out as ONCECHARGE_DRAW, and the answer comes back as
		// ONCERECHARGE_GETREWARD.
		Claimed(Protocal.C2S_ACTIVITY_ONCECHARGE_DRAW, 3006, 1);
		server.Send(MessageType.S2C_ACTIVITY_ONCERECHARGE_GETREWARD, new ActivityOnceRechargeGetRewardResultProto { result = 0, reward = Gold(100), mainId = 3006, activityId = 1 });
		Assert.True(Engine.RunUntil(delegate { return tiers[0].claimedMark.activeSelf; }, 300));
	}

	static ActivityFoundationProto Foundation(bool bought)
	{
		// Main id 3007 with one level, id 1, reached at 5/5. isBuy decides whether that level can
		// be claimed.
		ActivityFoundationProto info = new ActivityFoundationProto { result = 0, mainId = 3007, isBuy = bought };
		info.items.Add(new ActivityUpgradeItemProto { id = 1, startTime = "", endTime = "", currentNum = 5, maxNum = 5 });
		return info;
	}

	// The foundation: its reward claimed only once bought; bought, then claimed.
	[Fact]
	public void TheFoundationIsBoughtThenItsRewardClaimed()
	{
		OpenActivity(3007, "成长基金", ActivityPanel.ActivityType.FoundationActivity, Protocal.C2S_ACTIVITY_GET_FOUND_INFO);
		server.Send(MessageType.S2C_ACTIVITY_GET_FOUNDATION_INFO, Foundation(false));
		FoundationActivityPanel panel = UIMain.Instance.theActivityPanel.theFoundationActivityPanel;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.activityRoot.customPropList.Count == 1; }, 300));
		Assert.Equal("成长基金", panel.titleLabel.text);
		// Not bought: the purchase root shows.
		Assert.True(panel.Purchase.activeSelf);
		FoundationActivityProp level = panel.activityRoot.customPropList[0].GetComponent<FoundationActivityProp>();
		Assert.Equal("5/5", level.reincarnationLabel.text);
		// not bought: the claim asks nothing
		level.OnClaimRewardBtnClicke();
		NothingSent(Protocal.C2S_ACTIVITY_FOUNDATION_GET_REWARD);

		panel.OnBuyFoundationBtnClicked();
		// The buy names main id 3007.
		Assert.Equal(3007, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_ACTIVITY_FOUNDATION_BUY)).value);
		// The buy's answer is the whole foundation info again, this time marked bought.
		server.Send(MessageType.S2C_ACTIVITY_FOUNDATION_BUY, Foundation(true));
		Assert.True(Engine.RunUntil(delegate { return panel.NotPurchase.activeSelf; }, 300));
		Assert.False(panel.Purchase.activeSelf);
		// The line is looked up again after the answer; the earlier reference is not reused.
		level = panel.activityRoot.customPropList[0].GetComponent<FoundationActivityProp>();
		level.OnClaimRewardBtnClicke();
		Claimed(Protocal.C2S_ACTIVITY_FOUNDATION_GET_REWARD, 3007, 1);
		server.Send(MessageType.S2C_ACTIVITY_FOUNDATION_GET_REWARD, new ActivityUpgradeGetRewardResultProto { result = 0, reward = Gold(100), mainId = 3007, activityId = 1 });
		Assert.True(Engine.RunUntil(delegate { return !level.claimRewardBtn.activeSelf; }, 300));
		// After the claim, the not-claim button replaces the claim button.
		Assert.True(level.notclaimRewardBtn.activeSelf);
	}

	[Fact]
	public void TheAnnouncementShowsTheServersText()
	{
		OpenActivity(3008, "公测活动", ActivityPanel.ActivityType.TimeLimitAnnouncementActivity, Protocal.C2S_ACTIVITY_ANNOUNCE_INFO);
		// The announcement's remark is what the content label must show.
		server.Send(MessageType.S2C_ACTIVITY_ANNOUNCE_INFO, new ActivityAnnounceProto { mainId = 3008, announce = new ActivityAnnounceItemProto { id = 1, startTime = "", endTime = "", activityRemark = "全服双倍经验" } });
		TimeLimitAnnouncementActivity panel = UIMain.Instance.theActivityPanel.theTimeLimitAnnouncementActivity;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.contentLabel.text == "全服双倍经验"; }, 300));
		Assert.Equal("公测活动", panel.titleLabel.text);
	}

	// The activity list's coupon: a code sent from it, the answer's rewards handed to it.
	[Fact]
	public void TheCouponActivitySendsItsCodeAndClearsItOnceAnswered()
	{
		// Main id 15 with no info request: the coupon asks the server nothing until a code is
		// sent.
		OpenActivity(15, "兑换码", ActivityPanel.ActivityType.CouponActivity, null);
		CouponActivity coupon = UIMain.Instance.theActivityPanel.theCouponActivity;
		Assert.True(coupon.gameObject.activeInHierarchy);
		// The title is the localized coupon word.
		Assert.Equal(LSCManager.GetLS(LSInfo.兑换码), coupon.couponTitleLabel.text);
		coupon.couponCodeInput.value = "GIFT2025";
		coupon.OnClaimRewardBtnClicked();
		Assert.Equal("GIFT2025", StandInServer.Read<StringValueProto>(Sent(Protocal.C2S_COUPON_GET_REWARD)).value);
		server.Send(MessageType.S2C_COUPON_REWARD, new CouponRewardProto { result = 0, reward = Gold(50) });
		// The field is cleared only once the answer arrives, so the test waits on it.
		Assert.True(Engine.RunUntil(delegate { return coupon.couponCodeInput.value == ""; }, 300));
	}

	// The new cube with 100 points, its first draw costing 50: drawn, its digits spin to the diamonds won.
	[Fact]
	public void TheNewCubeShowsItsDrawAndADrawShowsTheDiamondsWon()
	{
		OpenActivity(3009, "新魔方", ActivityPanel.ActivityType.NewCube, Protocal.C2S_ACTIVITY_NEWCUBE_INFO);
		// 100 points and no draws made yet.
		ActivityNewCubeProto info = new ActivityNewCubeProto { mainId = 3009, canDraw = true, drawBeginTime = "", startTime = "", endTime = "", drawNum = 0, curPoints = 100 };
		// Draw 1 needs 50 points and shows 10-100. Draw 2 needs 500 and shows 50-500.
		info.items.Add(new ActivityNewCubeItemProto { id = 1, needPoints = 50, showLowest = 10, highest = 100, vipLimit = 0 });
		info.items.Add(new ActivityNewCubeItemProto { id = 2, needPoints = 500, showLowest = 50, highest = 500, vipLimit = 0 });
		server.Send(MessageType.S2C_ACTIVITY_NEWCUBE_INFO, info);
		NewCubeActivityPanel cube = UIMain.Instance.theActivityPanel.theNewCubeActivity;
		Assert.True(Engine.RunUntil(delegate { return cube.gameObject.activeInHierarchy && cube.costLabel.text == "50"; }, 300));
		Assert.True(cube.drawingRoot.activeSelf);
		Assert.False(cube.chargingRoot.activeSelf);
		// The range is the next draw's showLowest and highest. 2 draws remain, since none of the
		// two is made.
		Assert.Equal("10-100", cube.outputLabel.text);
		Assert.Equal("2", cube.restTimesLabel.text);
		// Ten frames let the digits settle at zero before the draw.
		Engine.Run(10);	// its digits set to zero

		cube.OnChangeBtnClicked();
		// The draw names main id 3009.
		Assert.Equal(3009, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_ACTIVITY_NEWCUBE_DRAW)).value);
		// The draw wins 88 diamonds and leaves 50 points.
		server.Send(MessageType.S2C_ACTIVITY_NEWCUBE_DRAW, new ActivityNewCubeResponseProto { result = 0, diamondNum = 88, curPoints = 50 });
		// once the digits stop: the diamonds won shown, the next draw (500 points, more than the 50 left)
		Assert.True(Engine.RunUntil(delegate { return cube.restTimesLabel.text == "1"; }, 600));
		Assert.True(cube.thePopUp.gameObject.activeInHierarchy);
		// The next draw costs 500 against the 50 points left, so the tap below sends nothing. The
		// count stays at the first draw's 1.
		Assert.Equal("500", cube.costLabel.text);
		Assert.Equal("50", cube.recentPtLabelInDrawing.text);
		cube.OnChangeBtnClicked();
		NothingSent(Protocal.C2S_ACTIVITY_NEWCUBE_DRAW, 1);
	}

	// The mystery cube with 100 diamonds: its first turn costing 50 turned, its digits spinning to the diamonds
	// won; its second, costing 500, refused before asking.
	[Fact]
	public void TheMysteryCubeTurnsForDiamondsAndATurnTooDearSendsNothing()
	{
		Diamonds(100);
		OpenActivity(3010, "神秘魔方", ActivityPanel.ActivityType.MysteryCubeActivity, Protocal.C2S_ACTIVITY_CUBE_INFO);
		// No turns made yet for main id 3010.
		ActivityCubeProto info = new ActivityCubeProto { drawTimes = new ActivityDrawTimesProto { mainId = 3010, drawTimes = 0 } };
		// Turn 1 costs 50 and shows 60-200; turn 2 costs 500 and shows 600-2000.
		info.items.Add(new ActivityCubeItemProto { id = 1, consume = 50, lowest = 60, highest = 200, showLowest = 60, startTime = "", endTime = "" });
		info.items.Add(new ActivityCubeItemProto { id = 2, consume = 500, lowest = 600, highest = 2000, showLowest = 600, startTime = "", endTime = "" });
		server.Send(MessageType.S2C_ACTIVITY_CUBE_INFO, info);
		MysteryCubeActivityPanel cube = UIMain.Instance.theActivityPanel.theMysteryCubeActivityPanel;
		Assert.True(Engine.RunUntil(delegate { return cube.gameObject.activeInHierarchy && cube.costLabel.text == "50"; }, 300));
		Assert.Equal("60-200", cube.outputLabel.text);
		Assert.Equal("2", cube.restTimesLabel.text);
		Engine.Run(10);	// its digits set to zero

		cube.OnChangeBtnClicked();
		Assert.Equal(3010, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_ACTIVITY_CUBE)).value);
		// One turn made, so the 500 turn becomes current. No diamond change is sent, so 100
		// remain.
		server.Send(MessageType.S2C_ACTIVITY_CUBE, new ActivityCubeResponseProto { result = 0, drawTimes = new ActivityDrawTimesProto { mainId = 3010, drawTimes = 1 }, diamondNum = 120 });
		Assert.True(Engine.RunUntil(delegate { return cube.restTimesLabel.text == "1"; }, 600));
		Assert.Equal("500", cube.costLabel.text);

		cube.OnChangeBtnClicked();
		// 100 against 500: the recharge prompt opens and the count stays 1.
		Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
		NothingSent(Protocal.C2S_ACTIVITY_CUBE, 1);
	}

	// The wheel of fortune with one turn left: turned, it shows the reward the server drew.
	[Fact]
	public void TheWheelOfFortuneTurnsToTheRewardTheServerDrew()
	{
		OpenActivity(3011, "幸运转盘", ActivityPanel.ActivityType.WheelOfFortune, Protocal.C2S_ACTIVITY_DIAL_INFO);
		// The label shows 1 turn for currentNum 1 of maxNum 10.
		ActivityDialItemProto dial = new ActivityDialItemProto { id = 1, startTime = "", endTime = "", currentNum = 1, maxNum = 10, rechargeNum = 30 };
		for (int i = 1; i <= 6; i++)
			dial.rewardList.Add(new ItemProto { id = 10, type = (int)REWARD_ITEM_TYPE.Gold, num = 100 * i });
		server.Send(MessageType.S2C_ACTIVITY_DIAL_INFO, new ActivityDialProto { mainId = 3011, items = dial, totalInfo = new ActivityDialTotalInfoProto { curTotalNum = 100, nextNeedTotalNum = 1000 } });
		WheelofFortuneActivity wheel = UIMain.Instance.theActivityPanel.theWheelOfFortuneActivity;
		Assert.True(Engine.RunUntil(delegate { return wheel.gameObject.activeInHierarchy && wheel.restDrawTimesLabel.text == "1"; }, 300));
		Assert.Equal(LSCManager.GetLS(LSInfo.永久), wheel.activityTimeLabel.text);
		Assert.True(wheel.drawOneTimesBtn.activeSelf);
		// With one turn left the several-turns button is gray.
		Assert.True(wheel.drawSeveralTimesGrayBtn.activeSelf);

		wheel.OnStartRotationBtnClicked();
		IntBoolProto turn = StandInServer.Read<IntBoolProto>(Sent(Protocal.C2S_ACTIVITY_DIAL_GET_REWARD));
		// The turn names main id 3011, with false from the single-turn button.
		Assert.Equal(3011, turn.intValue);
		Assert.False(turn.boolValue);
		ActivityDialGetRewardResultProto drawn = new ActivityDialGetRewardResultProto { result = 0, reward = Gold(300), mainId = 3011, activityId = 1 };
		// The drawn reward arrives, then the remaining count of 0.
		server.Send(MessageType.S2C_DIAL_DRAW, drawn);
		server.Send(MessageType.S2C_DIAL_REMAINTIMES_CHANGE, new IntValueProto { value = 0 });
		// the arrow turns, then the reward shows, the wheel set back and no turn left
		Assert.True(Engine.RunUntil(delegate { return wheel.centerArrow.transform.localRotation.eulerAngles.z != 0; }, 100));
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.theGetItemPanelSingleVersion.gameObject.activeSelf; }, 1500));
		// Once the reward shows, the arrow is back at 0, the one-turn button is gray and the label
		// reads 0.
		Assert.Equal(0f, wheel.centerArrow.transform.localRotation.eulerAngles.z);
		Assert.True(wheel.drawOneTimesGrayBtn.activeSelf);
		Assert.Equal("0", wheel.restDrawTimesLabel.text);
	}

	// The ancestor altar, open now: prayed at once; a second prayer refused before asking.
	[Fact]
	public void TheAncestorAltarIsPrayedAtOnceWhileOpen()
	{
		// Challenge info is held before the prayer's answer, which carries BossBattleTimes.
		Stamina(0);
		OpenActivity(3012, "祖先祭坛", ActivityPanel.ActivityType.AncestorAltarActivity, null);
		// Only the altar's info request id is checked; it carries nothing OpenActivity compares.
		Sent(Protocal.C2S_ACTIVITY_ALTAR_INFO);
		long now = GameTimeManager.instance.Local_MS;
		ActivityAltarProto info = new ActivityAltarProto();
		// Altar 1 is open from an hour ago to an hour ahead, 3,600,000 ms each way. Altar 2 opens
		// in two hours and closes in four.
		info.items.Add(new ActivityAltarItemProto { id = 1, beginTime = now - 3600000, endTime = now + 3600000 });
		info.items.Add(new ActivityAltarItemProto { id = 2, beginTime = now + 7200000, endTime = now + 14400000 });
		server.Send(MessageType.S2C_ACTIVITY_ALTAR_INFO, info);
		AccestorAltarActivityPanel altar = UIMain.Instance.theActivityPanel.theAccestorAltarActivityPanel;
		// infoCache being set means the answer was applied.
		Assert.True(Engine.RunUntil(delegate { return altar.gameObject.activeInHierarchy && altar.infoCache != null; }, 300));
		Assert.Equal(LSCManager.GetLS(LSInfo.献祭描述), altar.theDescriptionLabel.text);
		Assert.True(altar.claimRewardBtn.activeSelf);
		Assert.False(altar.notInTimeMark.activeSelf);

		altar.OnClaimRewardBtnClicked();
		// The prayer names the open altar, id 1.
		Assert.Equal(1, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_ACTIVITY_ALTAR_PRAY)).value);
		server.Send(MessageType.S2C_ACTIVITY_ALTAR, new ActivityAltarResponseProto { result = 0, BossBattleTimes = 5, getDiamond = 0 });
		Assert.True(Engine.RunUntil(delegate { return altar.claimedMark.activeSelf; }, 300));
		Assert.False(altar.claimRewardBtn.activeSelf);
		// A second prayer sends nothing, and the count stays 1.
		altar.OnClaimRewardBtnClicked();
		NothingSent(Protocal.C2S_ACTIVITY_ALTAR_PRAY, 1);
	}

	// The VIP weekly gift with 100 diamonds: the VIP0 gift bought at its new price, the VIP3 one out of reach.
	[Fact]
	public void TheVIPWeeklyGiftIsBoughtAtItsLevel()
	{
		Diamonds(100);
		OpenActivity(1000, "VIP周礼包", ActivityPanel.ActivityType.VIPWeeklyReward, null);
		Sent(Protocal.C2S_WEEKLYGIFT_INFO);
		WeeklyGiftProto info = new WeeklyGiftProto();
		foreach (int level in new int[] { 3, 0 })
		{
			// Level 3 is sent before level 0. Each has an old price of 100, a new price of 50, and
			// 1000 gold.
			WeeklyGiftItemProto gift = new WeeklyGiftItemProto { level = level, oldPrice = 100, newPrice = 50 };
			gift.items.Add(GoldItem(1000));
			info.item.Add(gift);
		}
		server.Send(MessageType.S2C_WEEKLYGIFT_SHOW, info);
		VIPWeeklyRewardActivity weekly = UIMain.Instance.theActivityPanel.theVIPWeeklyRewardActivity;
		Assert.True(Engine.RunUntil(delegate { return weekly.gameObject.activeInHierarchy && weekly.thePropRoot.customPropList.Count == 2; }, 300));
		Assert.Equal("VIP周礼包", weekly.titleLabel.text);
		List<VIPWeeklyRewardPorp> gifts = Lines<VIPWeeklyRewardPorp>(weekly.thePropRoot);
		// VIP0 comes first and can be bought at 50. The level 3 gift shows the VIP-not-enough
		// button.
		Assert.Equal("VIP0", gifts[0].nameLabel.text);
		Assert.Equal("50", gifts[0].recentPriceLabel.text);
		Assert.True(gifts[0].buyBtn.activeSelf);
		Assert.True(gifts[1].vipNotEnoughBtn.activeSelf);

		gifts[0].OnBuyBtnClicked();
		// The buy names level 0.
		Assert.Equal(0, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_WEEKLYGIFT)).value);
		WeeklyGiftResponseProto bought = new WeeklyGiftResponseProto { result = 0, level = 0 };
		bought.items.Add(GoldItem(1000));
		server.Send(MessageType.S2C_WEEKLYGIFT, bought);
		// After the answer the claimed mark replaces the buy button.
		Assert.True(Engine.RunUntil(delegate { return gifts[0].claimedMark.activeSelf; }, 300));
		Assert.False(gifts[0].buyBtn.activeSelf);
	}

	// The lottery with one free draw: its six goods shown, the boxes closed, the second box drawn and opened.
	[Fact]
	public void TheLotteryDrawsTheBoxTappedAndOpensIt()
	{
		OpenActivity(3013, "神兵试炼", ActivityPanel.ActivityType.TimeLimitLotteryActivity, Protocal.C2S_ACTIVITY_EQUIP_INFO);
		// Score 20, one free draw, rank 5.
		ActivityEquipResponseProto info = new ActivityEquipResponseProto { result = 0, tabId = 3013, score = 20, freeDrawTimes = 1, rank = 5, startTime = "", endTime = "" };
		// Six items 1001 with counts 1 to 6, one per box.
		for (int i = 1; i <= 6; i++)
			info.items.Add(new ItemProto { id = 1001, type = 5, num = i });
		server.Send(MessageType.S2C_ACTIVITY_EQUIP_INFO, info);
		TimeLimitLotteryActivity lottery = UIMain.Instance.theActivityPanel.theTimeLimitLotteryActivity;
		Assert.True(Engine.RunUntil(delegate { return lottery.gameObject.activeInHierarchy && lottery.recentPointLabel.text == "20"; }, 300));
		Assert.Equal("神兵试炼", lottery.titleLabel.text);
		// Before start the boxes show opened; box 5 is checked here.
		Assert.True(lottery.singleBoxes[5].openedBox.activeSelf);

		lottery.OnStartBtnClicked();
		// Start closes the boxes.
		Assert.True(lottery.singleBoxes[1].closedBox.activeSelf);
		UICamera.Click(lottery.singleBoxes[1].gameObject);
		DrawActivityEquipRequestProto draw = StandInServer.Read<DrawActivityEquipRequestProto>(Sent(Protocal.C2S_ACTIVITY_EQUIP_DRAW));
		Assert.Equal(3013, draw.tabId);
		// Box index 1 is block 2, since blocks count from 1.
		Assert.Equal(2, draw.block);
		DrawActivityEquipResponseProto drawn = new DrawActivityEquipResponseProto { result = 0, freeDrawTimes = 0, score = 30, rank = 4 };
		drawn.blockItem.Add(new BlockItemProto { block = 2, item = new ItemProto { id = 1001, type = 5, num = 4 } });
		server.Send(MessageType.S2C_DRAW_ACTIVITY_EQUIP, drawn);
		// Box 1 opens with its item, box 0 is no longer closed, and the score becomes 30.
		Assert.True(Engine.RunUntil(delegate { return lottery.singleBoxes[1].openedBox.activeSelf; }, 300));
		Assert.False(lottery.singleBoxes[0].closedBox.activeSelf);
		Assert.Equal("30", lottery.recentPointLabel.text);
	}

	// The awesome hero with 100 diamonds: its ranking asked with it, a single draw at 50 shown; ten (900) refused.
	[Fact]
	public void TheAwesomeHeroDrawsForDiamondsAndShowsTheHeroDrawn()
	{
		Diamonds(100);
		OpenActivity(3014, "头奖英雄", ActivityPanel.ActivityType.TimeLimitAwesomeHeroActivity, Protocal.C2S_ACTIVITY_RETINUE_DRAW_INFO);
		// Single draw 50, ten draw 900, score 10.
		server.Send(MessageType.S2C_ACTIVITY_RETINUE_INFO, new ActivityRetinueResponseProto { result = 0, tabId = 3014, score = 10, rank = 7, freeDrawTime = 0, currentRate = 1, currentRateDes = "", nextRate = 0.8, nextRateDes = "八折", nextScoreNeed = 90, diamondNeed = 50, nextTenDrawDiamond = 900, rareItem = new ItemProto { id = 1001, type = 5, num = 1 }, startTime = "", endTime = "" });
		TimeLimitAwesomeHeroActivity hero = UIMain.Instance.theActivityPanel.theTimeLimitAwesomeHeroActivity;
		Assert.True(Engine.RunUntil(delegate { return hero.gameObject.activeInHierarchy && hero.recentPointLabel.text == "10"; }, 300));
		// The ranking request follows the info and names 3014. Its answer clears the waiting
		// panel.
		Assert.Equal(3014, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_ACTIVITY_RANK_INFO)).value);
		server.Send(MessageType.S2C_ACTIVITY_RANK_INFO, new ActivityRankResponseProto { result = 0, tabId = 3014 });
		Assert.True(Engine.RunUntil(delegate { return !UIMain.Instance.waitingServerPanel.activeSelf; }, 300));
		Assert.Equal("头奖英雄", hero.titleLabel.text);
		Assert.Equal("50", hero.normalCostLabelinNormalCostRoot.text);
		Assert.Equal("900", hero.tenCostLabel.text);

		// 900 against 100: the recharge prompt opens and nothing is sent.
		hero.OnTenDrawBtnClicked();
		Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
		NothingSent(Protocal.C2S_ACTIVITY_RETINUE_DRAW);

		hero.OnSpecialDrawBtnClicked();
		DrawActivityRetinueRequestProto draw = StandInServer.Read<DrawActivityRetinueRequestProto>(Sent(Protocal.C2S_ACTIVITY_RETINUE_DRAW));
		Assert.Equal(3014, draw.tabId);
		// type 1 is the single draw; the ten draw test's answer uses 10.
		Assert.Equal(1, draw.type);
		DrawActivityRetinueResponseProto drawn = new DrawActivityRetinueResponseProto { result = 0, type = 1, score = 20, rank = 6, currentRate = 1, currentRateDes = "", nextRate = 0.8, nextRateDes = "八折", nextScoreNeed = 80, diamondNeed = 50, nextTenDrawDiamond = 900 };
		drawn.item.Add(new ItemProto { id = 1001, type = 5, num = 1 });
		server.Send(MessageType.S2C_DRAW_ACTIVITY_RETINUE, drawn);
		ShopRewardItem shown = hero.theDrawCardRewardRoot.shopRewardItems[0];
		Assert.True(Engine.RunUntil(delegate { return shown.gameObject.activeInHierarchy; }, 300));
		// The first reward slot shows item 1001, and the score becomes the answer's 20.
		Assert.Equal(1001, shown.itemCache.ItemID);
		Assert.Equal("20", hero.recentPointLabel.text);
	}

	// A ten draw whose first card is a whole hero, its box closed, then a single draw of a stone: the stone's flight
	// shows no hero box again.
	[Fact]
	public void TheAwesomeHerosSingleDrawAfterATenShowsNoHeroOfTheTen()
	{
		if (AptitudeStringConfigManager.aptitudeStringConfigList.Count == 0)	// the whole hero's slot shows a grade
			AptitudeStringConfigManager.aptitudeStringConfigList.Add(new AptitudeStringConfigManager.AptitudeStringConfig(new m.AptitudeStringConfig { ApptitudeString = "C", AnimationStartColor = "", AnimationEndColor = "" }));
		// 2000 diamonds covers the 900 ten draw.
		Diamonds(2000);
		OpenActivity(3014, "头奖英雄", ActivityPanel.ActivityType.TimeLimitAwesomeHeroActivity, Protocal.C2S_ACTIVITY_RETINUE_DRAW_INFO);
		server.Send(MessageType.S2C_ACTIVITY_RETINUE_INFO, new ActivityRetinueResponseProto { result = 0, tabId = 3014, score = 10, rank = 7, freeDrawTime = 0, currentRate = 1, currentRateDes = "", nextRate = 0.8, nextRateDes = "八折", nextScoreNeed = 90, diamondNeed = 50, nextTenDrawDiamond = 900, rareItem = new ItemProto { id = 1001, type = 5, num = 1 }, startTime = "", endTime = "" });
		TimeLimitAwesomeHeroActivity hero = UIMain.Instance.theActivityPanel.theTimeLimitAwesomeHeroActivity;
		Assert.True(Engine.RunUntil(delegate { return hero.gameObject.activeInHierarchy && hero.recentPointLabel.text == "10"; }, 300));
		hero.OnTenDrawBtnClicked();
		Sent(Protocal.C2S_ACTIVITY_RETINUE_DRAW);
		// type 10 with a score of 110.
		DrawActivityRetinueResponseProto drawn = new DrawActivityRetinueResponseProto { result = 0, type = 10, score = 110, rank = 6, currentRate = 1, currentRateDes = "", nextRate = 0.8, nextRateDes = "八折", nextScoreNeed = 80, diamondNeed = 50, nextTenDrawDiamond = 900 };
		drawn.item.Add(new ItemProto { id = 1, type = 7, num = 1 });
		for (int i = 1; i < 10; i++)
			drawn.item.Add(new ItemProto { id = 1001, type = 5, num = 1 });
		server.Send(MessageType.S2C_DRAW_ACTIVITY_RETINUE, drawn);
		GetEntireEquipOrRetinuePanel box = UIMain.Instance.theGetEntireEquipOrRetinuePanel;
		Assert.True(Engine.RunUntil(delegate { return box.gameObject.activeSelf; }, 600));
		box.OnCloseBtnClicked();
		Assert.True(Engine.RunUntil(delegate { return hero.theDrawCardRewardRoot.shopRewardItems[10].gameObject.activeSelf; }, 600));	// the rest fly in

		// Empties the received list so only the single draw's request is kept from here on.
		lock (server.Received)
			server.Received.Clear();
		hero.OnSpecialDrawBtnClicked();
		Sent(Protocal.C2S_ACTIVITY_RETINUE_DRAW);
		// The same answer object is reused as a single draw of one stone.
		drawn.type = 1;
		drawn.item.Clear();
		drawn.item.Add(new ItemProto { id = 1001, type = 5, num = 1 });
		server.Send(MessageType.S2C_DRAW_ACTIVITY_RETINUE, drawn);
		ShopRewardItem shown = hero.theDrawCardRewardRoot.shopRewardItems[0];
		Assert.True(Engine.RunUntil(delegate { return shown.gameObject.activeInHierarchy; }, 300));
		// At the flight's end the hero box must still be closed.
		Engine.Run(60);	// to the end of its flight
		Assert.False(box.gameObject.activeSelf);
	}

	// The soul contract without a master: its own contract shown, signing offered.
	[Fact]
	public void TheSoulContractShowsThePlayersContract()
	{
		OpenActivity(3015, "灵魂契约", ActivityPanel.ActivityType.SoulContract, Protocal.C2S_ACTIVITY_CONTRACT_INFO);
		// No mainContract, so the player has no master.
		server.Send(MessageType.S2C_ACTIVITY_CONTRACT_INFO, new ActivityContractProto { contractId = 778899, contractLevel = 2, contractExp = 30, totalContractExp = 100, returnValue = 5, mainId = 3015, name = "" });
		SoulContractActivity contract = UIMain.Instance.theActivityPanel.theSoulContractActivity;
		Assert.True(Engine.RunUntil(delegate { return contract.gameObject.activeInHierarchy && contract.myContractIDLabel.text == "778899"; }, 300));
		Assert.Equal(LSCManager.GetLS(LSInfo.无), contract.masterNameLabel.text);
		Assert.Equal("2", contract.myContractLabel.text);
		Assert.Equal("30/100", contract.myProgressLabel.text);
		// The info lists no slaves, so the count is 0.
		Assert.Equal("0", contract.mySlaveNumLabel.text);
		Assert.True(contract.signContractBtn.activeSelf);
		Assert.False(contract.cancelContractBtn.activeSelf);
	}

	// The soul contract's info as the server keeps it: without a master, or with one signed hours ago.
	SoulContractActivity Contract(long masterSignedHoursAgo)
	{
		// Without a master the info carries only the player's own contract.
		ActivityContractProto info = new ActivityContractProto { contractId = 778899, contractLevel = 2, contractExp = 30, totalContractExp = 100, returnValue = 5, mainId = 3015, name = "" };
		if (masterSignedHoursAgo > 0)
			info.mainContract = new ContractPlayerInfoProto { playerId = 9, playerName = "兰斯", contractId = 445566, contractLevel = 3, isContract = true, isApproved = true, signTime = GameTimeManager.instance.Local_MS - masterSignedHoursAgo * 3600000L };
		server.Send(MessageType.S2C_ACTIVITY_CONTRACT_INFO, info);
		SoulContractActivity contract = UIMain.Instance.theActivityPanel.theSoulContractActivity;
		// Waits for the master name the info implies: the master's name, or the localized word for
		// none.
		Assert.True(Engine.RunUntil(delegate { return contract.gameObject.activeInHierarchy && contract.masterNameLabel.text == (masterSignedHoursAgo > 0 ? "兰斯" : LSCManager.GetLS(LSInfo.无)); }, 300));
		return contract;
	}

	// The soul contract signed: a contract code looked up, the master it names confirmed, the sign request sent;
	// then, three days on, the contract cancelled and signing offered again.
	[Fact]
	public void TheSoulContractIsSignedWithAMastersCodeAndCancelledAfterThreeDays()
	{
		OpenActivity(3015, "灵魂契约", ActivityPanel.ActivityType.SoulContract, Protocal.C2S_ACTIVITY_CONTRACT_INFO);
		SoulContractActivity contract = Contract(0);
		contract.OnSignContractBtnClicked();
		Assert.True(contract.thePopUp.gameObject.activeSelf);
		// The master's contract code is typed into the sign popup.
		contract.thePopUp.theSignInput.value = "445566";
		contract.thePopUp.OnQueryBtnClicked();
		IntIntProto query = StandInServer.Read<IntIntProto>(Sent(Protocal.C2S_ACTIVITY_CONTRACT_QUERRY));
		// The query names main id 3015 and the code.
		Assert.Equal(3015, query.intValue1);
		Assert.Equal(445566, query.intValue2);
		// The queried contract has level 3 and returnValue 8.
		server.Send(MessageType.S2C_ACTIVITY_CONTRACT_QUERRY, new ContractRelationProto { result = 0, contract = new ActivityContractProto { contractId = 445566, contractLevel = 3, returnValue = 8, mainId = 3015, name = "兰斯" } });
		GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
		// The confirmation formats the name, level 3, and the return value with a percent sign,
		// 8%.
		string sure = string.Format(LSCManager.GetLS(LSInfo.您确定要与_签约后略), "兰斯", 3, "8%");
		Assert.True(Engine.RunUntil(delegate { return popUp.gameObject.activeSelf && popUp.contentLabel.text == sure; }, 300));
		popUp.OnConfirmBtnClicked();
		IntIntProto apply = StandInServer.Read<IntIntProto>(Sent(Protocal.C2S_ACTIVITY_CONTRACT_APPLY));
		Assert.Equal(3015, apply.intValue1);
		Assert.Equal(445566, apply.intValue2);
		// An answer of 0 closes the sign popup.
		server.Send(MessageType.S2C_ACTIVITY_SIGN_APPLY, new IntValueProto { value = 0 });
		Assert.True(Engine.RunUntil(delegate { return !contract.thePopUp.gameObject.activeSelf; }, 300));

		// the master approved four days ago: the cancel is offered and goes to the server
		contract = Contract(96);
		// Signed 96 hours ago: the cancel button shows instead of signing.
		Assert.False(contract.signContractBtn.activeSelf);
		Assert.True(contract.cancelContractBtn.activeSelf);
		contract.OnCancelContractBtnClicked();
		popUp.OnConfirmBtnClicked();
		ContractCancelRequestProto cancel = StandInServer.Read<ContractCancelRequestProto>(Sent(Protocal.C2S_ACTIVITY_CONTRACT_CANCEL));
		// isMain is true, and playerId carries the master's contract code 445566.
		Assert.Equal(3015, cancel.mainId);
		Assert.True(cancel.isMain);
		Assert.Equal(445566, cancel.playerId);
		server.Send(MessageType.S2C_ACTIVITY_CONTRACT_CANCEL, new ContractRelationProto { result = 0, contract = new ActivityContractProto { contractId = 778899, contractLevel = 2, contractExp = 30, totalContractExp = 100, returnValue = 5, mainId = 3015, name = "" } });
		// The answer's contract has no master again, so the name reads none and signing is
		// offered.
		Assert.True(Engine.RunUntil(delegate { return contract.masterNameLabel.text == LSCManager.GetLS(LSInfo.无); }, 300));
		Assert.True(contract.signContractBtn.activeSelf);
		Assert.False(contract.cancelContractBtn.activeSelf);
	}

	// A cancel within three days of signing, or a contract code that is no number, is refused before the server is
	// asked; a code the server does not know shows its error.
	[Fact]
	public void AContractCancelWithinThreeDaysOrACodeNotANumberIsRefusedAndAnUnknownCodeShowsTheError()
	{
		OpenActivity(3015, "灵魂契约", ActivityPanel.ActivityType.SoulContract, Protocal.C2S_ACTIVITY_CONTRACT_INFO);
		SoulContractActivity contract = Contract(1);
		// Signed one hour ago, so only the gray cancel button shows.
		Assert.True(contract.cancelContractGrayBtn.activeSelf);
		Assert.False(contract.cancelContractBtn.activeSelf);
		contract.OnCancelContractBtnGrayClicked();
		// The gray button shows the 72-hour message on screen and asks nothing.
		Assert.True(Shows("签约后需满72小时才能解约"));
		NothingSent(Protocal.C2S_ACTIVITY_CONTRACT_CANCEL);

		contract = Contract(0);
		contract.OnSignContractBtnClicked();
		contract.thePopUp.theSignInput.value = "abc";
		contract.thePopUp.OnQueryBtnClicked();
		// A code that is not a number clears the field and sends no query.
		Assert.Equal(string.Empty, contract.thePopUp.theSignInput.value);
		NothingSent(Protocal.C2S_ACTIVITY_CONTRACT_QUERRY);
		contract.thePopUp.theSignInput.value = "1";
		contract.thePopUp.OnQueryBtnClicked();
		Sent(Protocal.C2S_ACTIVITY_CONTRACT_QUERRY);
		// A numeric code is queried; refusal 931 shows its description.
		server.Send(MessageType.S2C_ACTIVITY_CONTRACT_QUERRY, new ContractRelationProto { result = 931 });
		Assert.True(Shows("数据异常"));
		// The sign popup stays open after the refusal.
		Assert.True(contract.thePopUp.gameObject.activeSelf);
	}

	// The age's epic targets (the first to reach each takes it): one taken by another player, one the player claims.
	[Fact]
	public void TheAgesEpicTargetsShowWhoTookThemAndTheOneReachedIsClaimed()
	{
		Tap("NavBtn24");
		Sent(Protocal.C2S_TIMESTARGET_GET_INFO);
		TimesTargetInfoProto info = new TimesTargetInfoProto();
		// Target 11 is reached, with no peak name.
		info.peakItem.Add(AgeTarget(11, "首个转生", true));
		// Target 12 is reached but taken: its peakName and peakId are set.
		TimesTargetItemProto taken = AgeTarget(12, "首个通关100关", true);
		taken.peakName = "张三";
		taken.peakId = 999;
		info.peakItem.Add(taken);
		server.Send(MessageType.S2C_TIMESTARGET_GET_INFO, info);
		AgePanel age = UIMain.Instance.theAgePanel;
		Assert.True(Engine.RunUntil(delegate { return age.gameObject.activeInHierarchy; }, 300));
		age.GetComponentInChildren<AgePanelToggleRoot>().OnEpicTargetToggleClicked(true);
		Assert.True(age.epicTypeRoot.activeSelf);
		List<AgePanelEpicTargetProp> targets = Lines<AgePanelEpicTargetProp>(age.theEpicTargetPropRoot);
		AgePanelEpicTargetProp mine = targets.Find(delegate(AgePanelEpicTargetProp t) { return t.titleLabel.text == "首个转生"; });
		AgePanelEpicTargetProp theirs = targets.Find(delegate(AgePanelEpicTargetProp t) { return t.titleLabel.text == "首个通关100关"; });
		// The taken line names the taker in yellow markup and offers no claim.
		Assert.Equal("已被[FFFF00]张三[-]领取", theirs.achieveInfoLabel.text);
		Assert.False(theirs.claimRewardBtn.activeSelf);
		Assert.True(mine.claimRewardBtn.activeSelf);

		mine.OnClaimRewardBtnClicked();
		IntIntProto claim = StandInServer.Read<IntIntProto>(Sent(Protocal.C2S_TIMESTARGET_GET_REWARD));
		// intValue1 1 names the epic list, and intValue2 is target 11.
		Assert.Equal(1, claim.intValue1);
		Assert.Equal(11, claim.intValue2);
		server.Send(MessageType.S2C_TIMESTARGET_GET_REWARD, new TimesGetRewardProto { result = 0, type = 1, id = 11, reward = Gold(200) });
		Assert.True(Engine.RunUntil(delegate { return !mine.claimRewardBtn.activeSelf; }, 300));
		Assert.False(UIMain.Instance.waitingServerPanel.activeSelf);
	}

	// The foundation's count tab (how many bought it): its levels claimed through its own request.
	[Fact]
	public void TheFoundationCountTabShowsTheBuyersAndItsRewardIsClaimedThroughItsOwnRequest()
	{
		OpenActivity(3007, "成长基金", ActivityPanel.ActivityType.FoundationActivity, Protocal.C2S_ACTIVITY_GET_FOUND_INFO);
		server.Send(MessageType.S2C_ACTIVITY_GET_FOUNDATION_INFO, Foundation(true));
		FoundationActivityPanel panel = UIMain.Instance.theActivityPanel.theFoundationActivityPanel;
		Assert.True(Engine.RunUntil(delegate { return panel.gameObject.activeInHierarchy && panel.activityRoot.customPropList.Count == 1; }, 300));
		panel.OnFoundationNumTabBtnClicked();
		// The count tab asks with main id 3007.
		Assert.Equal(3007, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_ACTIVITY_GET_FOUNDNUM_INFO)).value);
		ActivityFoundationNumProto count = new ActivityFoundationNumProto { result = 0, mainId = 3007, totalBuyNum = 120, isBuy = true };
		// Level 21, with 120 buyers against its 100.
		count.items.Add(new ActivityUpgradeItemProto { id = 21, startTime = "", endTime = "", currentNum = 120, maxNum = 100 });
		server.Send(MessageType.S2C_ACTIVITY_GET_FOUNDATIONNUM_INFO, count);
		Assert.True(Engine.RunUntil(delegate { return panel.foundationNumRoot.activeSelf; }, 300));
		Assert.False(panel.foundationRoot.activeSelf);
		// The count tab's own title label holds the activity title.
		Assert.Equal("成长基金", panel.titleLabelNumber.text);
		FoundationActivityProp level = panel.activityRoot.customPropList[0].GetComponent<FoundationActivityProp>();
		// The label reads the 120 followed by its unit.
		Assert.Equal("120人", level.BuyNumberLabel.text);

		level.OnClaimRewardBtnClicke();
		Claimed(Protocal.C2S_ACTIVITY_FOUNDNUM_GET_REWARD, 3007, 21);
		server.Send(MessageType.S2C_ACTIVITY_FOUNDATIONNUM_GET_REWARD, new ActivityUpgradeGetRewardResultProto { result = 0, reward = Gold(100), mainId = 3007, activityId = 21 });
		Assert.True(Engine.RunUntil(delegate { return !level.claimRewardBtn.activeSelf; }, 300));
		// The plain foundation claim request is never sent.
		NothingSent(Protocal.C2S_ACTIVITY_FOUNDATION_GET_REWARD);
	}
}
