using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// What waits for a clip's events: the floating lines of items gotten show one after the other and go,
// and a relic's attribute label grows to its new value once the server confirms its enhancement.
[Collection("Engine")]
public class AnimationJobTests
{
	const int PotionId = 9351;
	const int GemId = 9352;
	const int RelicType = 7;
	const int RelicInstId = 401;
	const int SpeedAttribute = 3;

	// MainScene with the tables these jobs read: two items, a relic type, its enhancement costs, an attribute, a grade.
	static StandInServer Boot(string account, string character)
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = PotionId, Name = "药水", ItemType = 5, GemAttributeBonus = "1:0" }, new m.ItemConfig { ID = GemId, Name = "宝石", ItemType = 5, GemAttributeBonus = "1:0" } });
		m.RelicTypeConfig type = new m.RelicTypeConfig { ID = RelicType, Name = "Grail", Icon = "", Set2EffectDesc = "", Set4EffectDesc = "" };
		m.RelicLevelConfig level = new m.RelicLevelConfig { RelicRank = 1, RelicLevel = 1, RelicSpiritCostForLevelUp = 10 };
		// With the relic's value 5, this description makes the label read "[FFFFFF]Speed +5", as
		// the tests below check.
		m.RelicRandomStatesConfig attribute = new m.RelicRandomStatesConfig { AttributeID = SpeedAttribute, AttributeName = "Speed", AttributeDescription = "Speed +|" };
		TestGame.Save(dir, "RelicTypeConfig", new List<m.RelicTypeConfig> { type });
		TestGame.Save(dir, "RelicLevelConfig", new List<m.RelicLevelConfig> { level });
		TestGame.Save(dir, "RelicRandomStatesConfig", new List<m.RelicRandomStatesConfig> { attribute });
		TestGame.Save(dir, "AptitudeStringConfig", new List<m.AptitudeStringConfig> { new m.AptitudeStringConfig { ApptitudeString = "C", AnimationStartColor = "", AnimationEndColor = "" } });
		GameData.Instance.ResetGameData();
		AttributeChangeManager.attributeChangeSingleLineQueue.Clear();	// lines other tests' games left queued
		StandInServer server = TestGame.Start(dir, account);
		// GameMain reads the tables once a process: where another test's GameMain came first, read these
		if (!ItemConfigManager.itemConfigDic.ContainsKey(PotionId))
			ItemConfigManager.Init();
		// (the relic tables' Init adds to what other tests' rows hold: these rows go in as it would read them)
		RelicConfigManager.relicConfigDic[RelicType] = new RelicConfigManager.RelicConfig(type);
		RelicConfigManager.relicLevelConfigDic[101] = new RelicConfigManager.RelicLevelConfig(level);
		RelicConfigManager.relicRandomStateDic[SpeedAttribute] = new RelicConfigManager.RelicRandomStatesConfig(attribute);
		if (AptitudeStringConfigManager.aptitudeStringConfigList.Count == 0)
			AptitudeStringConfigManager.Init();
		Assert.True(Player.User.EnterGame(character, 600));
		return server;
	}

	// The floating line showing text (null when none shows it).
	static AttributeChangeSingleProp Line(string text)
	{
		foreach (AttributeChangeSingleProp line in UIMain.Instance.theAttributeChangeManager.propRoot.GetComponentsInChildren<AttributeChangeSingleProp>())
			if (line.theLabel.text == text && line.theLabel.gameObject.activeInHierarchy)
				return line;
		return null;
	}

	static OneKeyItemsChangeProto Items(int id, int num)
	{
		OneKeyItemsChangeProto change = new OneKeyItemsChangeProto();
		change.idNum.Add(new IntIntProto { intValue1 = id, intValue2 = num });
		return change;
	}

	[Fact]
	public void TwoItemsGottenOneAfterTheOtherFloatUpInARowAndEachGoes()
	{
		StandInServer server = Boot("flo", "小飘");
		try
		{
			// Both changes are sent together, so the second line has to queue behind the first.
			server.Send(MessageType.S2C_OnKey_Item_Num_Change, Items(PotionId, 2));
			server.Send(MessageType.S2C_OnKey_Item_Num_Change, Items(GemId, 1));
			Assert.True(Engine.RunUntil(delegate { return Line("药水 x 2") != null; }, 300));
			Assert.Null(Line("宝石 x 1"));	// the second waits for the first's next-line event
			Assert.True(Engine.RunUntil(delegate { return Line("宝石 x 1") != null; }, 60));
			Assert.NotNull(Line("药水 x 2"));
			Assert.True(Engine.RunUntil(delegate { return Line("药水 x 2") == null; }, 60));
			Assert.NotNull(Line("宝石 x 1"));
			Assert.True(Engine.RunUntil(delegate { return Line("宝石 x 1") == null; }, 60));
			// After both have gone, no line object is left under the root.
			Assert.Empty(UIMain.Instance.theAttributeChangeManager.propRoot.GetComponentsInChildren<AttributeChangeSingleProp>());
		}
		finally
		{
			server.Stop();
		}
	}

	/// <summary>
	/// Every relic made here shares RelicInstId unless the caller changes it, so a later change
	/// replaces the earlier relic.
	/// </summary>
	static RelicProto Relic(int level, int speed)
	{
		RelicProto relic = new RelicProto { instId = RelicInstId, type = RelicType, lv = level, rank = 1, star = 1 };
		relic.attributes.Add(new RelicAttributeProto { type = SpeedAttribute, value = speed, multiplier = 10 });
		return relic;
	}

	// The relic palace unlocked, the player's relic spirit and one relic from the server, then the user's way to its
	// details: the palace's button, its relics, the relic's row.
	static RelicDetailPopUp OpenRelicDetail(StandInServer server, int relicSpirit)
	{
		FunctionLockChangeProto unlock = new FunctionLockChangeProto();
		unlock.functions.Add(new IntBoolProto { intValue = Function_TypeName.上古遗迹, boolValue = true });
		server.Send(MessageType.S2C_FUNCTION_LOCK_CHANGE, unlock);
		server.Send(MessageType.S2C_RELIC_SPIRIT_CHANGE, new LongValueProto { value = relicSpirit });
		RelicChangeProto got = new RelicChangeProto { type = 0 };
		got.relics.Add(Relic(0, 5));
		server.Send(MessageType.S2C_RELIC_CHANGE, got);
		// The unlock, the spirit and the relic must all have arrived before the palace's button is
		// tapped, or the palace opens without the relic.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetRelic(RelicInstId) != null && GameData.Instance.playerInfo.relicSpirit == relicSpirit && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(Function_TypeName.上古遗迹); }, 300));
		Tap("NavBtn25");
		RelicPalacePanel palace = UIMain.Instance.theRelicPalacePanel;
		palace.OnRelicPackageBtnClicked();
		palace.theRelicPackageRoot.GetComponentInChildren<RelicPackageProp>().OnClick();
		return UIMain.Instance.theRelicDetailPopUp;
	}

	[Fact]
	public void AnEnhancedRelicsAttributeGrowsToItsNewValue()
	{
		StandInServer server = Boot("rella", "小遗");
		try
		{
			RelicDetailPopUp detail = OpenRelicDetail(server, 50);
			// The first manager holds the relic's one attribute, the speed.
			UILabel speed = detail.attributeAnimationManagers[0].targetUILabel;
			Assert.Equal("[FFFFFF]Speed +5", speed.text);
			detail.OnRelicEnhanceBtnClicked();
			// The enhance request carries the relic's instance id as intValue1.
			Assert.Equal(RelicInstId, StandInServer.Read<IntIntProto>(server.WaitFor((int)Protocal.C2S_RELIC_ENHANCE, 1000)).intValue1);

			// the server's new relic, then its confirmation: the label keeps its value until the clip changes it;
			// the labels whose text stays (the secondary attributes still to get) do not grow
			RelicChangeProto enhanced = new RelicChangeProto { type = 0 };
			enhanced.relics.Add(Relic(1, 8));
			server.Send(MessageType.S2C_RELIC_CHANGE, enhanced);
			server.Send(MessageType.S2C_RELIC_ENHANCE_RESULT, new IntValueProto { value = 0 });
			Assert.True(Engine.RunUntil(delegate { return detail.attributeAnimationManagers[0].inAnimation; }, 300));
			Assert.Equal("[FFFFFF]Speed +5", speed.text);
			// The second manager's text stays the same, so it must not grow.
			Assert.False(detail.attributeAnimationManagers[1].inAnimation);
			Assert.True(Engine.RunUntil(delegate { return !detail.attributeAnimationManagers[0].inAnimation; }, 60));
			// Only once the grow ends does the label show the new value 8.
			Assert.Equal("[FFFFFF]Speed +8", speed.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// A detail closed while its value grows leaves no grow behind: the relic opened next shows its own value.
	[Fact]
	public void ARelicOpenedWhileAnothersValueGrewShowsItsOwnValue()
	{
		StandInServer server = Boot("relly", "小双");
		try
		{
			RelicDetailPopUp detail = OpenRelicDetail(server, 50);
			RelicProto other = Relic(0, 3);
			other.instId = RelicInstId + 1;
			RelicChangeProto got = new RelicChangeProto { type = 0 };
			got.relics.Add(other);
			server.Send(MessageType.S2C_RELIC_CHANGE, got);
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetRelic(other.instId) != null; }, 300));
			detail.OnRelicEnhanceBtnClicked();
			server.WaitFor((int)Protocal.C2S_RELIC_ENHANCE, 1000);
			RelicChangeProto enhanced = new RelicChangeProto { type = 0 };
			enhanced.relics.Add(Relic(1, 8));
			server.Send(MessageType.S2C_RELIC_CHANGE, enhanced);
			server.Send(MessageType.S2C_RELIC_ENHANCE_RESULT, new IntValueProto { value = 0 });
			Assert.True(Engine.RunUntil(delegate { return detail.attributeAnimationManagers[0].inAnimation; }, 300));

			// closed at once, then the other relic's row
			detail.OnCloseBtnClicked();
			Assert.True(Engine.RunUntil(delegate { return !detail.gameObject.activeSelf; }, 30));
			UIMain.Instance.theRelicPalacePanel.OnRelicPackageBtnClicked();
			foreach (RelicPackageProp prop in UIMain.Instance.theRelicPalacePanel.theRelicPackageRoot.GetComponentsInChildren<RelicPackageProp>())
				if (prop.relicCache.instID == other.instId)
					prop.OnClick();
			// The second relic's value 3 shows at once, and after 30 more runs no leftover grow
			// from the first relic has written +8 over it.
			Assert.Equal("[FFFFFF]Speed +3", detail.attributeAnimationManagers[0].targetUILabel.text);
			Engine.Run(30);
			Assert.Equal("[FFFFFF]Speed +3", detail.attributeAnimationManagers[0].targetUILabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void ARelicIsNotEnhancedWithLessRelicSpiritThanItCosts()
	{
		StandInServer server = Boot("rolf", "小罗");
		try
		{
			// 9 spirit is one short of the first level's cost of 10, so the button's collider is
			// disabled and the cost shows in red.
			RelicDetailPopUp detail = OpenRelicDetail(server, 9);	// the first level costs 10
			Assert.False(detail.relicEnhanceBtn.GetComponent<BoxCollider>().enabled);
			Assert.Equal("[FF0000]10", detail.costRelicSpiritNumLabel.text);
			detail.OnRelicEnhanceBtnClicked();
			Engine.Run(30);
			// Even a direct call to the click handler sends no enhance request.
			Assert.Null(server.WaitFor((int)Protocal.C2S_RELIC_ENHANCE, 0));
		}
		finally
		{
			server.Stop();
		}
	}
}
