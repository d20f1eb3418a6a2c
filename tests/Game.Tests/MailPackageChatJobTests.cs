/*
 * Drives the mail box, the bag, chat and broadcasts end to end. Each test boots a fresh game with
 * Boot, plays the user's taps on the screens, reads the request the client sends to the
 * StandInServer, then sends the server's answer and runs frames until a screen shows it.
 * OpenMailBox and OpenBag return the rows that later helpers such as UseFromTips act on. Every
 * test that boots stops its server in a finally block, so a failed assertion still stops it. The
 * last test calls C_Broadcast's schedule directly, with no server.
 */
using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// In-game jobs: mail, the bag, chat and broadcasts, from MainScene as the start reaches it, through the
// socket, NetReceiver, the handlers and the screens.
[Collection("Engine")]
public class MailPackageChatJobTests
{
	/// <summary>
	/// Ids of the only items Boot writes to the item table; the rows, tips and reward lines show
	/// their names.
	/// </summary>
	const int PotionId = 9101;
	const int BoxId = 9102;
	const int HornId = 50012;	// the world channel's horn, one spent a line

	// Boots to MainScene (as StartTests does) with the item table the jobs show names from.
	static StandInServer Boot()
	{
		// Every server test calls Boot first, so each one starts from this reset.
		Engine.Reset();
		string dir = TestGame.NewResources();
		// The names written here are what the tests later find on screen; a reward of 3 potions,
		// for example, floats as the potion's name followed by "x 3".
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { Item(PotionId, "药水"), Item(BoxId, "宝箱"), Item(HornId, "喇叭") });
		// the player's data lives a process: start afresh, as the game's restart does
		GameData.Instance.ResetGameData();
		StandInServer server = TestGame.Start(dir, "jobs");
		// The item table is loaded only when the potion is missing from the dictionary; if a table
		// holding it is already loaded in this process, that one is kept.
		if (!ItemConfigManager.itemConfigDic.ContainsKey(PotionId))
			ItemConfigManager.Init();
		// The name entered here is the sender that the chat test expects on its typed line.
		Assert.True(Player.User.EnterGame("小信", 600));
		return server;
	}

	static m.ItemConfig Item(int id, string name)
	{
		return new m.ItemConfig { ID = id, Name = name, ItemType = 5, GemAttributeBonus = "1:0" };
	}

	// Sends a server message and runs frames until done holds.
	static void Answer(StandInServer server, int type, object message, System.Func<bool> done)
	{
		// The message is sent before any frame runs; done is then checked frame by frame within
		// the limit of 300 passed to RunUntil, and the test fails if it never holds.
		server.Send(type, message);
		Assert.True(Engine.RunUntil(delegate { return done(); }, 300));
	}

	static VariableValueProto ItemNum(int id, int num)
	{
		return new VariableValueProto { id = id, value = num };
	}

	static RewardProto Potions(int num)
	{
		RewardProto reward = new RewardProto();
		// dNum carries the count, so Potions(3) makes the reward line that ends in "x 3".
		reward.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.ConsumeItem, id = PotionId, dNum = num });
		return reward;
	}

	static MailBriefProto Mail(long id, string title, MAIL_STATUS_TYPE status, long sendTime, RewardProto reward)
	{
		// hasReward follows reward, so a null reward makes a mail without one, like the read mail
		// in the ordering test.
		return new MailBriefProto { mailId = id, title = title, senderName = "GM", status = (int)status, sendTime = sendTime, hasReward = reward != null, reward = reward };
	}

	// Taps the mail button; the server answers the list request with these mails; gives the rows shown.
	static List<MailBoxMailProp> OpenMailBox(StandInServer server, params MailBriefProto[] mails)
	{
		// The root's customPropList is what the wait below counts against the number of mails
		// given.
		MailBoxMailPropRoot root = UIMain.Instance.theMailBoxPanel.theMailPropRoot;
		// The mail button's tap makes the client ask for the list, and that request's value must
		// be 0.
		Tap("SkillBtn" + 4);
		Assert.Equal(0, StandInServer.Read<IntValueProto>(server.WaitFor((int)Protocal.C2S_MAIL_GET_LIST, 1000)).value);
		MailListProto list = new MailListProto();
		list.mailBriefs.AddRange(mails);
		// The wait holds once the row count equals the mail count, so the rows come back in the
		// order the root displays them.
		Answer(server, MessageType.S2C_MAIL_LIST, list, delegate { return root.customPropList.Count == mails.Length; });
		return Rows<MailBoxMailProp>(root);
	}

	static List<T> Rows<T>(UICustomPropRoot root) where T : Component
	{
		List<T> rows = new List<T>();
		// Gives one entry per row object, in the root's order; a row without a T component adds
		// null.
		foreach (GameObject go in root.customPropList)
			rows.Add(go.GetComponent<T>());
		return rows;
	}

	[Fact]
	public void TheMailListShowsAMailReadsAndItsRewardIsClaimed()
	{
		StandInServer server = Boot();
		try
		{
			UIMain main = UIMain.Instance;
			// A single unread mail with a reward is enough for the claim-all button to show.
			List<MailBoxMailProp> rows = OpenMailBox(server, Mail(7, "补偿", MAIL_STATUS_TYPE.Unread, 1, Potions(3)));
			Assert.True(main.theMailBoxPanel.gameObject.activeSelf);
			MailBoxMailProp row = rows[0];
			Assert.Equal("补偿", row.mailTitleLabel.text);
			Assert.True(main.theMailBoxPanel.oneBtnClaimRewardBtn.activeSelf);

			// Tapping the row asks for the mail's details by its id, 7.
			UICamera.Click(row.gameObject);
			Assert.Equal(7L, StandInServer.Read<VariableValueProto>(server.WaitFor((int)Protocal.C2S_MAIL_INFO, 1000)).value);
			MailProto mail = new MailProto { mailId = 7, title = "补偿", description = "维护补偿", senderName = "GM", status = (int)MAIL_STATUS_TYPE.Readed, reward = Potions(3) };
			Answer(server, MessageType.S2C_MAIL_INFO, mail, delegate { return main.theMailDetailPanel.gameObject.activeSelf; });
			Assert.StartsWith("维护补偿", main.theMailDetailPanel.mailContentLabel.text);
			Assert.True(main.theMailDetailPanel.claimRewardBtn.activeSelf);

			// The claim sends the mail id; after the gotten answer both the detail's and the box's
			// claim buttons must hide.
			main.theMailDetailPanel.OnClaimRewardBtnClicked();
			Assert.Equal(7L, StandInServer.Read<VariableValueProto>(server.WaitFor((int)Protocal.C2S_MAIL_GET_REWARD, 1000)).value);
			Answer(server, MessageType.S2C_MAIL_GOTTEN, new MailGottenProto { mailId = 7, reward = Potions(3) }, delegate { return Player.Game.ScreenText().Contains("药水 x 3"); });
			Assert.False(main.theMailDetailPanel.claimRewardBtn.activeSelf);
			Assert.False(main.theMailBoxPanel.oneBtnClaimRewardBtn.activeSelf);
		}
		finally
		{
			server.Stop();
		}
	}

	// The server gives the items; the user taps the bag button; gives the rows shown.
	static List<PackagePanelItemProp> OpenBag(StandInServer server, params VariableValueProto[] items)
	{
		UIMain main = UIMain.Instance;
		foreach (VariableValueProto item in items)
			Answer(server, MessageType.S2C_ITEM_NUM_CHANGE, item, delegate { return GameData.Instance.playerInfo.GetItemNum(item.id) == item.value; });
		// Rows are read straight after the tap, with no frames run in between.
		Tap("SkillBtn" + 2);
		return Rows<PackagePanelItemProp>(main.thePackagePanel);
	}

	// Taps the row's item, then the tips' use button; checks the request.
	static void UseFromTips(StandInServer server, PackagePanelItemProp row)
	{
		UICamera.Click(row.theGeneralItem.gameObject);
		TipsPanelDetialInfoPanel detail = UIMain.Instance.theTipsPanel.theDetailInfoPanel;
		Assert.True(detail.useBtn.activeSelf);
		// The use request must name the row's item and a count of 1.
		detail.OnUseBtnClicked();
		ItemUseProto use = StandInServer.Read<ItemUseProto>(server.WaitFor((int)Protocal.C2S_ITEM_USE, 1000));
		Assert.Equal(row.itemCache.ItemID, use.itemId);
		Assert.Equal(1, use.num);
	}

	// The server's answer to a box's use: the used and the gotten counts, then the result with the potions gotten.
	static void UseAnswer(StandInServer server, VariableValueProto box, VariableValueProto potions)
	{
		// The counts go before the use result, so the bag already holds them when the result
		// shows. The result always reports one box used and three potions gotten, whatever counts
		// are passed in.
		server.Send(MessageType.S2C_ITEM_NUM_CHANGE, box);
		server.Send(MessageType.S2C_ITEM_NUM_CHANGE, potions);
		ItemUseResultProto result = new ItemUseResultProto { useInfo = new IntIntProto { intValue1 = BoxId, intValue2 = 1 } };
		result.getItems.Add(new IntIntProto { intValue1 = PotionId, intValue2 = 3 });
		server.Send(MessageType.S2C_ITEM_USE, result);
	}

	[Fact]
	public void TheBagShowsTheItemsAndUsingOneUpdatesItsCount()
	{
		StandInServer server = Boot();
		try
		{
			UIMain main = UIMain.Instance;
			// With two boxes, using one leaves one box plus the new potions: two rows, the box's
			// showing "1".
			List<PackagePanelItemProp> rows = OpenBag(server, ItemNum(BoxId, 2));
			Assert.True(main.thePackagePanel.gameObject.activeSelf);
			Assert.Equal("宝箱", rows[0].theGeneralItem.nameLabel.text);
			Assert.Equal("2", rows[0].theGeneralItem.generalItemNumLabel.text);

			UseFromTips(server, rows[0]);
			Assert.Equal("宝箱", main.theTipsPanel.theDetailInfoPanel.nameLabel.text);
			// the server: one box less, three potions (new to the bag), the use's result
			UseAnswer(server, ItemNum(BoxId, 1), ItemNum(PotionId, 3));
			Assert.True(Engine.RunUntil(delegate { return main.thePackagePanel.customPropList.Count == 2; }, 300));
			Assert.Equal("1", Rows<PackagePanelItemProp>(main.thePackagePanel)[0].theGeneralItem.generalItemNumLabel.text);
			Assert.Contains("药水 x 3", Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}

	// The mail box: unclaimed mails first, newest first; deleting the read keeps the unread; the claim-all button
	// shows while an unread mail holds a reward, and once all are claimed gives way to delete-read.
	[Fact]
	public void TheMailBoxOrdersItsMailsDeletesTheReadAndClaimsAll()
	{
		StandInServer server = Boot();
		try
		{
			MailBoxPanel box = UIMain.Instance.theMailBoxPanel;
			List<MailBoxMailProp> rows = OpenMailBox(server, Mail(1, "旧信", MAIL_STATUS_TYPE.Readed, 100, null),
				Mail(2, "已领", MAIL_STATUS_TYPE.Gotten, 300, Potions(1)), Mail(3, "新奖", MAIL_STATUS_TYPE.Unread, 200, Potions(2)));
			// Trace: mail 3 (unread, reward, time 200) comes first; then mail 1 (read, time 100);
			// the gotten mail 2 comes last despite its time of 300, so status decides before time.
			Assert.Equal(new[] { "新奖", "旧信", "已领" }, rows.ConvertAll(delegate(MailBoxMailProp row) { return row.mailTitleLabel.text; }));
			Assert.True(box.oneBtnClaimRewardBtn.activeSelf);
			// Delete-read stays hidden while the claim-all button shows.
			Assert.False(box.oneBtnDeleteMailBtn.activeSelf);

			box.OnDeleteAllReadMailBtnClicked();
			Assert.NotNull(server.WaitFor((int)Protocal.C2S_MAIL_REMOVE_ALL_READED, 1000));
			// The read mail and the gotten one both go, leaving only the unread mail 3.
			Answer(server, MessageType.S2C_MAIL_REMOVE_ALL_READED, new IntIntProto(), delegate { return box.theMailPropRoot.customPropList.Count == 1; });
			Assert.Equal("新奖", Rows<MailBoxMailProp>(box.theMailPropRoot)[0].mailTitleLabel.text);

			box.OnOneBtnClaimRewardBtnClicked();
			Assert.NotNull(server.WaitFor((int)Protocal.C2S_MAIL_ONEKEY_OPEN_MAIL, 1000));
			OneKeyOpenMaisProto all = new OneKeyOpenMaisProto();
			all.rewards.Add(new ActivityItemProto { type = 5, id = PotionId, dNum = 2 });
			Answer(server, MessageType.S2C_MAIL_OPEN_ALL, all, delegate { return Player.Game.ScreenText().Contains("药水 x 2"); });
			Assert.True(box.oneBtnDeleteMailBtn.activeSelf);
			Assert.False(box.oneBtnClaimRewardBtn.activeSelf);
		}
		finally
		{
			server.Stop();
		}
	}

	// The bag: where the used item's last one goes and the gotten item already has a row, only those rows refresh.
	[Fact]
	public void UsingTheLastItemHidesItsRowAndCountsUpTheGottenOne()
	{
		StandInServer server = Boot();
		try
		{
			// The potion already has a row here, so the use must refresh that row and not add one.
			List<PackagePanelItemProp> rows = OpenBag(server, ItemNum(BoxId, 1), ItemNum(PotionId, 2));
			PackagePanelItemProp boxRow = rows.Find(delegate(PackagePanelItemProp row) { return row.itemCache.ItemID == BoxId; });
			PackagePanelItemProp potionRow = rows.Find(delegate(PackagePanelItemProp row) { return row.itemCache.ItemID == PotionId; });
			UseFromTips(server, boxRow);
			UseAnswer(server, ItemNum(BoxId, 0), ItemNum(PotionId, 5));
			// The box's row is hidden, not removed, which is why the row found before the use can
			// still be checked.
			Assert.True(Engine.RunUntil(delegate { return !boxRow.gameObject.activeSelf; }, 300));
			Assert.Equal("5", potionRow.theGeneralItem.generalItemNumLabel.text);
			// With no box left, the tips no longer offer to use it.
			Assert.False(UIMain.Instance.theTipsPanel.theDetailInfoPanel.useBtn.activeSelf);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void AChatLineFromTheServerShowsAndALineTypedIsSent()
	{
		StandInServer server = Boot();
		try
		{
			UIMain main = UIMain.Instance;
			ChatPanel chat = main.theChatPanel;
			// One horn, so the typed line is sent without the diamond offer.
			Answer(server, MessageType.S2C_ITEM_NUM_CHANGE, ItemNum(HornId, 1), delegate { return GameData.Instance.playerInfo.GetItemNum(HornId) == 1; });

			// The waited alert mark counts one unseen line.
			Answer(server, MessageType.S2C_NEW_CHAT, new ChatProto { tabId = 1, playerName = "小明", content = "大家好", sendTime = 1, playerId = 5 }, delegate { return main.chatAlertMark.gameObject.activeSelf; });
			Assert.Equal("1", main.chatAlertMark.alertNumLabel.text);
			Tap("SkillBtn" + 19);
			Assert.True(chat.gameObject.activeSelf);
			Assert.EndsWith("小明[-]：大家好", chat.contentPool[0].GetComponent<ChatDetail>().contentLabel.text);

			chat.theInput.value = "你好";
			// The sent line carries the typed text and the player's name given in Boot.
			chat.OnSendBtnClick();
			ChatProto sent = StandInServer.Read<ChatProto>(server.WaitFor((int)Protocal.C2S_SENDCHATCONTENT, 1000));
			Assert.Equal("你好", sent.content);
			Assert.Equal("小信", sent.playerName);
			// Only the server's accepting answer adds the typed line, as the second in the pool.
			Answer(server, MessageType.S2C_SEND_CHAT, new SendChatResponseProto { result = 0 }, delegate { return chat.contentPool.Count == 2; });
			Assert.EndsWith("小信[-]：你好", chat.contentPool[1].GetComponent<ChatDetail>().contentLabel.text);
			Assert.Contains("你好", Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void ABroadcastFromTheServerScrollsOverTheScreen()
	{
		StandInServer server = Boot();
		try
		{
			// Times are set around the game's own local clock, so the broadcast is already within
			// its start and end.
			long now = GameTimeManager.instance.Local_MS;
			BroadcastProto news = new BroadcastProto { id = 1, startTime = now - 1000, endTime = now + 600000, playFrequent = 60, playNum = 1, content = "今晚八点世界首领" };
			Answer(server, MessageType.S2C_BROADCAST_ADD, news, delegate { return Player.Game.ScreenText().Contains("今晚八点世界首领"); });
		}
		finally
		{
			server.Stop();
		}
	}

	// A broadcast the server withdraws is not played; the next one is.
	[Fact]
	public void ABroadcastTheServerWithdrawsIsNotShown()
	{
		StandInServer server = Boot();
		try
		{
			long now = GameTimeManager.instance.Local_MS;
			server.Send(MessageType.S2C_BROADCAST_ADD, new BroadcastProto { id = 1, startTime = now - 2000, endTime = now + 600000, playFrequent = 60, playNum = 1, content = "今晚八点世界首领" });
			server.Send(MessageType.S2C_BROADCAST_REMOVE, new IntValueProto { value = 1 });
			// The flag collects over every frame the wait runs; a single check at the end would
			// miss a withdrawn line that showed and then scrolled away.
			bool withdrawnShown = false;
			Answer(server, MessageType.S2C_BROADCAST_ADD, new BroadcastProto { id = 2, startTime = now - 1000, endTime = now + 600000, playFrequent = 60, playNum = 1, content = "明早维护" }, delegate
			{
				withdrawnShown |= Player.Game.ScreenText().Contains("今晚八点世界首领");
				return Player.Game.ScreenText().Contains("明早维护");
			});
			Assert.False(withdrawnShown);
		}
		finally
		{
			server.Stop();
		}
	}

	// A world chat line costs a horn: without one, 20 diamonds buy it after a confirm, fewer refuse the line;
	// a line the server refuses shows its error's message.
	[Fact]
	public void AChatLineWithoutAHornCostsDiamondsAndARefusalShowsItsMessage()
	{
		StandInServer server = Boot();
		try
		{
			UIMain main = UIMain.Instance;
			ChatPanel chat = main.theChatPanel;
			chat.theInput.value = "你好";
			chat.OnSendBtnClick();
			// Without a horn and with no diamonds, the line is refused before any request.
			Assert.Equal(LSCManager.GetLS(LSInfo.您的喇叭和钻石都不够了_不能发言了), main.thePopUpPanel.contentLabel.text);

			Answer(server, MessageType.S2C_HUMAN_DIAMOND_CHANGE, new IntValueProto { value = 20 }, delegate { return GameData.Instance.playerInfo.Diamond == 20; });
			chat.OnSendBtnClick();
			Assert.Equal(LSCManager.GetLS(LSInfo.您的喇叭不足_是否使用20钻石购买喇叭并发言), main.thePopUpPanel.contentLabel.text);
			// Nothing is sent while the confirm is open; the line goes only after
			// OnConfirmBtnClicked.
			Assert.Null(server.WaitFor((int)Protocal.C2S_SENDCHATCONTENT, 100));
			main.thePopUpPanel.OnConfirmBtnClicked();
			Assert.Equal("你好", StandInServer.Read<ChatProto>(server.WaitFor((int)Protocal.C2S_SENDCHATCONTENT, 1000)).content);

			// A nonzero result opens the popup with the message the error-code table holds for
			// that result.
			Answer(server, MessageType.S2C_SEND_CHAT, new SendChatResponseProto { result = 731 }, delegate { return main.thePopUpPanel.gameObject.activeSelf; });
			Assert.Equal(ErrorCodeConfigManager.GetErrorCode(731), main.thePopUpPanel.contentLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// The broadcast schedule: shown within its time only, again only after its interval, at most its count of times.
	[Fact]
	public void ABroadcastShowsWithinItsTimeAfterItsIntervalAndAtMostItsCount()
	{
		// Trace: before 10000 and after 100000 the weight is 0. After a play at 10000, 19999 is
		// still 0 and 20000 is positive, so a PlayFrequent of 10 spaces plays 10000 apart on this
		// clock. After the second play at 20000, a time of 50000 gives 0, since PlayNum 2 is
		// reached.
		C_Broadcast news = new C_Broadcast { StartTime = 10000, EndTime = 100000, PlayFrequent = 10, PlayNum = 2 };
		Assert.Equal(0, news.GetPlayWeight(9999));
		Assert.Equal(0, news.GetPlayWeight(100001));
		Assert.True(news.GetPlayWeight(10000) > 0);
		news.RecoradPlayTime(10000);
		Assert.Equal(0, news.GetPlayWeight(19999));
		Assert.True(news.GetPlayWeight(20000) > 0);
		news.RecoradPlayTime(20000);
		Assert.Equal(0, news.GetPlayWeight(50000));
	}
}
