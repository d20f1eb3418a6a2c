using System.Collections.Generic;
using System.IO;
using GameServer;
using lanmetia;
using ProjectL;
using ProjectL.Network;
using UnityEngine;
using Xunit;

// In-game jobs after the start: the store, recharge, daily tasks (vitality) and achievements. Each boots to
// MainScene with the server stand-in, which then sends the screen's list and answers the request the tap sends.
[Collection("Engine")]
public class ShopTaskJobTests : System.IDisposable
{
	StandInServer server;

	// Boots to MainScene as the start does; the scene's list item prefabs carry their scripts.
	public ShopTaskJobTests()
	{
		Engine.Reset();
		string dir = Path.Combine(Path.GetTempPath(), "shop-task-tests-" + System.Guid.NewGuid().ToString("N"));
		Player.Tables.Write(dir);
		Save(dir, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = 10, Name = "金币", GemAttributeBonus = "1:0" } });
		Engine.ResourcesPath = dir;
		server = new StandInServer();
		server.Start();
		Player.Game.Boot("127.0.0.1", server.WebPort, "shopper");
		// GameMain reads the tables once a process: where another test's GameMain came first, read these
		if (LSCManager.ScriptConfigDic.Count == 0)
			LSCManager.Init();
		if (!ItemConfigManager.itemConfigDic.ContainsKey(10))
			ItemConfigManager.Init();
		Assert.True(Player.User.EnterGame("小商", 600));
		UIMain main = UIMain.Instance;
		// the player's MainScene gains these (branch player); until then the test adds them
		if (main.waitingServerPanel.GetComponent<WaitingServerPanel>() == null)
			main.waitingServerPanel.AddComponent<WaitingServerPanel>();
		if (main.theAttributeChangeManager.propTemplate.GetComponent<AttributeChangeSingleProp>() == null)
			main.theAttributeChangeManager.propTemplate.AddComponent<AttributeChangeSingleProp>();
		// the pop-up text shows over every panel (the player's scene closes it with the panels)
		main.theAttributeChangeManager.gameObject.SetActive(true);
		main.theDailyTaskListPanel.theDailyTaskPropRoot.propTemplate.AddComponent<DailyTaskProp>();
	}

	public void Dispose()
	{
		server.Stop();
	}

	static void Save<T>(string dir, string table, List<T> rows)
	{
		using (FileStream file = File.Create(Path.Combine(dir, "Config", "ClientProto", table + ".bytes")))
			ProtoBuf.Serializer.Serialize(file, rows);
	}

	T Request<T>(Protocal id)
	{
		ProtoMessage msg = null;
		Assert.True(Engine.RunUntil(delegate { return (msg = server.WaitFor((int)id, 0)) != null; }, 300));
		return StandInServer.Read<T>(msg);
	}

	static RewardProto Gold(double num)
	{
		RewardProto reward = new RewardProto();
		reward.items.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.Gold, id = 10, dNum = num });
		return reward;
	}

	static VitalityItemProto Task(int id, string desc, bool finished, bool gotten)
	{
		return new VitalityItemProto { id = id, icon = "", desc = desc, currentNum = finished ? 3 : 1, requireNum = 3, unit = "", finish = finished, gotten = gotten, reward = new RewardProto() };
	}

	List<DailyTaskProp> DailyTasks()
	{
		List<DailyTaskProp> props = new List<DailyTaskProp>();
		foreach (GameObject go in UIMain.Instance.theDailyTaskListPanel.theDailyTaskPropRoot.customPropList)
			props.Add(go.GetComponent<DailyTaskProp>());
		return props;
	}

	[Fact]
	public void DailyTasksArriveAndAClaimedRewardShows()
	{
		VitalityProto info = new VitalityProto { result = 0 };
		info.items.Add(Task(1, "通关3次", false, false));
		info.items.Add(Task(2, "抽卡3次", true, false));
		server.Send(MessageType.S2C_VITALITY_GET_INFO, info);
		Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.theDailyTaskListPanel.gameObject.activeInHierarchy && DailyTasks().Count == 2; }, 300));
		// the finished task whose reward waits comes first, with its claim button
		DailyTaskProp claimable = DailyTasks()[0];
		Assert.Equal("抽卡3次", claimable.titleLabel.text);
		Assert.Equal("3/3", claimable.progressLabel.text);
		Assert.True(claimable.claimRewardBtn.activeSelf);
		Assert.True(DailyTasks()[1].gotoBtn.activeSelf);
		Assert.Contains("通关3次", Player.Game.ScreenText());

		claimable.OnClaimRewardBtnClicked();
		Assert.Equal(2, Request<IntValueProto>(Protocal.C2S_VITALITY_GET_REWARD).value);
		server.Send(MessageType.S2C_VITALITY_GET_REWARD, new VitalityGetRewardProto { result = 0, reward = Gold(500) });
		// the claimed task goes last, marked done
		Assert.True(Engine.RunUntil(delegate { return DailyTasks()[1].achievedMark.activeSelf; }, 300));
		Assert.Equal("抽卡3次", DailyTasks()[1].titleLabel.text);
		Assert.False(DailyTasks()[1].claimRewardBtn.activeSelf);
		Assert.True(Engine.RunUntil(delegate { return Player.Game.ScreenText().Contains("金币 x 500"); }, 100));
	}
}
