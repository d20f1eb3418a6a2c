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
	const int PotionId = 101;

	// Boots to MainScene (as StartTests does) with the item table the jobs show names from.
	static StandInServer Boot()
	{
		Engine.Reset();
		string dir = Path.Combine(Path.GetTempPath(), "job-tests-" + System.Guid.NewGuid().ToString("N"));
		Player.Tables.Write(dir);
		using (FileStream file = File.Create(Path.Combine(dir, "Config", "ClientProto", "ItemConfig.bytes")))
			Serializer.Serialize(file, new List<m.ItemConfig> { new m.ItemConfig { ID = PotionId, Name = "药水", ItemType = 1, GemAttributeBonus = "1:0" } });
		Engine.ResourcesPath = dir;
		StandInServer server = new StandInServer();
		server.Start();
		Player.Game.Boot("127.0.0.1", server.WebPort, "jobs");
		if (NameConfigManager.MaleName.Count == 0)
			NameConfigManager.Init();
		if (LSCManager.ScriptConfigDic.Count == 0)
			LSCManager.Init();
		if (ItemConfigManager.GetItemConfig(PotionId).ID != PotionId)
			ItemConfigManager.Init();
		Assert.True(Player.User.EnterGame("小信", 600));
		// what MainScene's prefabs carry: the wait mask, the floating lines (shown, not a panel)
		UIMain.Instance.waitingServerPanel.AddComponent<WaitingServerPanel>();
		UIMain.Instance.theAttributeChangeManager.propTemplate.AddComponent<AttributeChangeSingleProp>();
		UIMain.Instance.theAttributeChangeManager.gameObject.SetActive(true);
		return server;
	}

	// Sends a server message and runs frames until done holds.
	static void Answer(StandInServer server, int type, object message, System.Func<bool> done)
	{
		server.Send(type, message);
		Assert.True(Engine.RunUntil(delegate { return done(); }, 300));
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
}
