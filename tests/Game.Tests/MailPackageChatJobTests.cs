using System.Collections.Generic;
using System.IO;
using GameServer;
using lanmetia;
using ProjectL.Network;
using ProtoBuf;
using UnityEngine;
using Xunit;

// In-game jobs (issue 10): mail, the bag and chat, from MainScene as the start reaches it, through the
// socket, NetReceiver, the handlers and the screens.
[Collection("Engine")]
public class MailPackageChatJobTests
{
	const int PotionId = 9101;
	const int BoxId = 9102;
	const int HornId = 50012;	// the world channel's horn, one spent a line

	// Boots to MainScene (as StartTests does) with the item table the jobs show names from.
	static StandInServer Boot()
	{
		Engine.Reset();
		string dir = Path.Combine(Path.GetTempPath(), "job-tests-" + System.Guid.NewGuid().ToString("N"));
		Player.Tables.Write(dir);
		using (FileStream file = File.Create(Path.Combine(dir, "Config", "ClientProto", "ItemConfig.bytes")))
			Serializer.Serialize(file, new List<m.ItemConfig> { Item(PotionId, "药水"), Item(BoxId, "宝箱"), Item(HornId, "喇叭") });
		Engine.ResourcesPath = dir;
		StandInServer server = new StandInServer();
		server.Start();
		Player.Game.Boot("127.0.0.1", server.WebPort, "jobs");
		if (NameConfigManager.MaleName.Count == 0)
			NameConfigManager.Init();
		if (LSCManager.ScriptConfigDic.Count == 0)
			LSCManager.Init();
		if (!ItemConfigManager.itemConfigDic.ContainsKey(PotionId))
			ItemConfigManager.Init();
		Assert.True(Player.User.EnterGame("小信", 600));
		// what MainScene's prefabs carry (where the player's scene does not yet): the wait mask, the floating lines
		UIMain main = UIMain.Instance;
		if (main.waitingServerPanel.GetComponent<WaitingServerPanel>() == null)
			main.waitingServerPanel.AddComponent<WaitingServerPanel>();
		if (main.theAttributeChangeManager.propTemplate.GetComponent<AttributeChangeSingleProp>() == null)
			main.theAttributeChangeManager.propTemplate.AddComponent<AttributeChangeSingleProp>();
		main.theAttributeChangeManager.gameObject.SetActive(true);
		return server;
	}

	static m.ItemConfig Item(int id, string name)
	{
		return new m.ItemConfig { ID = id, Name = name, ItemType = 5, GemAttributeBonus = "1:0" };
	}

	// Sends a server message and runs frames until done holds.
	static void Answer(StandInServer server, int type, object message, System.Func<bool> done)
	{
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
		reward.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.ConsumeItem, id = PotionId, dNum = num });
		return reward;
	}

	[Fact]
	public void TheMailListShowsAMailReadsAndItsRewardIsClaimed()
	{
		StandInServer server = Boot();
		try
		{
			UIMain main = UIMain.Instance;
			// the scene's prefabs: a mail row, a reward row
			main.theMailBoxPanel.theMailPropRoot.propTemplate.AddComponent<MailBoxMailProp>();
			main.theMailDetailPanel.thePropRoot.propTemplate.AddComponent<MailDetailRewardProp>();

			GameObject mailBtn = new GameObject("MailBtn");
			mailBtn.AddComponent<NavBtnClick>().playerSkillBtnNum = 4;
			UICamera.Click(mailBtn);
			Assert.Equal(0, StandInServer.Read<IntValueProto>(server.WaitFor((int)Protocal.C2S_MAIL_GET_LIST, 1000)).value);
			MailListProto list = new MailListProto();
			list.mailBriefs.Add(new MailBriefProto { mailId = 7, title = "补偿", senderName = "GM", status = (int)MAIL_STATUS_TYPE.Unread, hasReward = true, reward = Potions(3) });
			Answer(server, MessageType.S2C_MAIL_LIST, list, delegate { return main.theMailBoxPanel.theMailPropRoot.customPropList.Count == 1; });
			Assert.True(main.theMailBoxPanel.gameObject.activeSelf);
			MailBoxMailProp row = main.theMailBoxPanel.theMailPropRoot.customPropList[0].GetComponent<MailBoxMailProp>();
			Assert.Equal("补偿", row.mailTitleLabel.text);
			Assert.True(main.theMailBoxPanel.oneBtnClaimRewardBtn.activeSelf);

			UICamera.Click(row.gameObject);
			Assert.Equal(7L, StandInServer.Read<VariableValueProto>(server.WaitFor((int)Protocal.C2S_MAIL_INFO, 1000)).value);
			MailProto mail = new MailProto { mailId = 7, title = "补偿", description = "维护补偿", senderName = "GM", status = (int)MAIL_STATUS_TYPE.Readed, reward = Potions(3) };
			Answer(server, MessageType.S2C_MAIL_INFO, mail, delegate { return main.theMailDetailPanel.gameObject.activeSelf; });
			Assert.StartsWith("维护补偿", main.theMailDetailPanel.mailContentLabel.text);
			Assert.True(main.theMailDetailPanel.claimRewardBtn.activeSelf);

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

	[Fact]
	public void TheBagShowsTheItemsAndUsingOneUpdatesItsCount()
	{
		StandInServer server = Boot();
		try
		{
			UIMain main = UIMain.Instance;
			// the scene's prefabs: a bag row, the item tips' icon (deeper than the engine's placeholders go)
			main.thePackagePanel.propTemplate.AddComponent<PackagePanelItemProp>();
			TipsPanelDetialInfoPanel detail = main.theTipsPanel.theDetailInfoPanel;
			detail.theGeneralItem = new GameObject("GeneralItem").AddComponent<GeneralItem>();
			main.theTipsPanel.gameObject.AddComponent<UIPanel>();
			Answer(server, MessageType.S2C_ITEM_NUM_CHANGE, ItemNum(BoxId, 2), delegate { return GameData.Instance.playerInfo.GetItemNum(BoxId) == 2; });

			GameObject bagBtn = new GameObject("BagBtn");
			bagBtn.AddComponent<NavBtnClick>().playerSkillBtnNum = 2;
			UICamera.Click(bagBtn);
			Assert.True(main.thePackagePanel.gameObject.activeSelf);
			PackagePanelItemProp box = main.thePackagePanel.customPropList[0].GetComponent<PackagePanelItemProp>();
			Assert.Equal("宝箱", box.theGeneralItem.nameLabel.text);
			Assert.Equal("2", box.theGeneralItem.generalItemNumLabel.text);

			UICamera.Click(box.theGeneralItem.gameObject);
			Assert.Equal("宝箱", detail.nameLabel.text);
			Assert.True(detail.useBtn.activeSelf);
			detail.OnUseBtnClicked();
			ItemUseProto use = StandInServer.Read<ItemUseProto>(server.WaitFor((int)Protocal.C2S_ITEM_USE, 1000));
			Assert.Equal(BoxId, use.itemId);
			Assert.Equal(1, use.num);

			server.Send(MessageType.S2C_ITEM_NUM_CHANGE, ItemNum(BoxId, 1));
			server.Send(MessageType.S2C_ITEM_NUM_CHANGE, ItemNum(PotionId, 3));
			ItemUseResultProto result = new ItemUseResultProto { useInfo = new IntIntProto { intValue1 = BoxId, intValue2 = 1 } };
			result.getItems.Add(new IntIntProto { intValue1 = PotionId, intValue2 = 3 });
			Answer(server, MessageType.S2C_ITEM_USE, result, delegate { return main.thePackagePanel.customPropList.Count == 2; });
			Assert.Equal("1", main.thePackagePanel.customPropList[0].GetComponent<PackagePanelItemProp>().theGeneralItem.generalItemNumLabel.text);
			Assert.Contains("药水 x 3", Player.Game.ScreenText());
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
			// the scene's chat panel: a line prefab, its scrolled content, the two channels' alert marks
			chat.contentTemplate.AddComponent<ChatDetail>();
			chat.contentPanel.AddComponent<UIPanel>();
			chat.contentPanel.AddComponent<UIScrollView>();
			chat.SAMList = new List<SingleAlertMark> { NewMark(chat), NewMark(chat) };
			Answer(server, MessageType.S2C_ITEM_NUM_CHANGE, ItemNum(HornId, 1), delegate { return GameData.Instance.playerInfo.GetItemNum(HornId) == 1; });

			Answer(server, MessageType.S2C_NEW_CHAT, new ChatProto { tabId = 1, playerName = "小明", content = "大家好", sendTime = 1, playerId = 5 }, delegate { return main.chatAlertMark.gameObject.activeSelf; });
			Assert.Equal("1", main.chatAlertMark.alertNumLabel.text);
			GameObject chatBtn = new GameObject("ChatBtn");
			chatBtn.AddComponent<NavBtnClick>().playerSkillBtnNum = 19;
			UICamera.Click(chatBtn);
			Assert.True(chat.gameObject.activeSelf);
			Assert.EndsWith("小明[-]：大家好", chat.contentPool[0].GetComponent<ChatDetail>().contentLabel.text);

			chat.theInput.value = "你好";
			chat.OnSendBtnClick();
			ChatProto sent = StandInServer.Read<ChatProto>(server.WaitFor((int)Protocal.C2S_SENDCHATCONTENT, 1000));
			Assert.Equal("你好", sent.content);
			Assert.Equal("小信", sent.playerName);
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
			// the scene's broadcast bar and its line prefab
			BroadCastManager bar = new GameObject("BroadCastManager").AddComponent<BroadCastManager>();
			bar.broadCastPropTemplate.AddComponent<BroadCastProp>().pixelLengthPerSecond = 100;
			bar.broadCastPropTemplate.SetActive(false);
			long now = GameTimeManager.instance.Local_MS;
			BroadcastProto news = new BroadcastProto { id = 1, startTime = now - 1000, endTime = now + 600000, playFrequent = 60, playNum = 1, content = "今晚八点世界首领" };
			Answer(server, MessageType.S2C_BROADCAST_ADD, news, delegate { return Player.Game.ScreenText().Contains("今晚八点世界首领"); });
		}
		finally
		{
			server.Stop();
		}
	}

	static SingleAlertMark NewMark(ChatPanel chat)
	{
		GameObject mark = new GameObject("AlertMark");
		mark.transform.parent = chat.transform;
		return mark.AddComponent<SingleAlertMark>();
	}
}
