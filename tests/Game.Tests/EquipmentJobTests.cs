using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// The equipment's jobs: from MainScene as the player builds it, the user's taps on the equipment
// screens send their requests to the server stand-in, its answers come back through NetReceiver to the screens.
[Collection("Engine")]
public class EquipmentJobTests
{
	/// <summary>
	/// The item IDs of the tables the constructor writes; requests and answers carry these same
	/// numbers.
	/// </summary>
	const int Sword = 40001;
	const int Ring = 40002;
	const int Axe = 40003;
	const int RaiseStone = 50001;
	const int SwordCrack = 41001;
	const int RedGem = 58101;	// the gem a rank 1 piece's red (colour 1) slot takes
	const int BlueStone = 61001;	// a mystery stone of rarity 1
	const int PurpleStone = 61002;	// and one of rarity 2

	/// <summary>
	/// Each test stops it in its finally, whether its asserts pass or not.
	/// </summary>
	StandInServer server;

	// MainScene with the created player and the equipment tables these jobs read, written beside the start's.
	public EquipmentJobTests()
	{
		Engine.Reset();
		string dir = TestGame.NewResources();
		// Sword and Axe share ItemType 1, so the Axe is offered when the sword's slot is changed
		// and the Ring (type 2) is not. Only the sword has gem slots and awake powers; the Ring's
		// HP is what the hang-up set test reads.
		TestGame.Save(dir, "EquipmentConfig", new List<m.EquipmentConfig>
		{
			new m.EquipmentConfig { ID = Sword, RealID = 1, Name = "Sword", ItemType = 1, CrackID = SwordCrack, GemSlot1 = 1, GemSlot2 = 1, GemSlot3 = 1, GemSlot4 = 1, SetInfo = "", AwakePowerString = "901;902" },
			new m.EquipmentConfig { ID = Ring, RealID = 2, Name = "Ring", ItemType = 2, CrackID = 41002, SetInfo = "", AwakePowerString = "", HP = 1 },
			new m.EquipmentConfig { ID = Axe, RealID = 3, Name = "Axe", ItemType = 1, CrackID = 41003, SetInfo = "", AwakePowerString = "" },
		});
		// Rank 2 asks for one reborn, which the refusal test's player lacks; rank 4 opens the
		// enchant's second slot.
		TestGame.Save(dir, "EquipmentRankConfig", new List<m.EquipmentRankConfig>
		{
			new m.EquipmentRankConfig { RankID = 1, AttributeMultiplier = 1, RarityColorID = 1, suffix = "" },
			new m.EquipmentRankConfig { RankID = 2, AttributeMultiplier = 1, RarityColorID = 2, suffix = "+1", NeedPlayerRebornTimes = 1 },
			new m.EquipmentRankConfig { RankID = 4, AttributeMultiplier = 1, RarityColorID = 2, suffix = "+3" },
		});
		// the gold a level costs (the strengthen screen's cost lookup needs rows past level 0)
		List<m.EquipmentLevelConfig> levels = new List<m.EquipmentLevelConfig>();
		// Level 3, for example, costs 100 * 3 = 300 gold at multiplier 1.
		for (int level = 0; level < 10; level++)
			levels.Add(new m.EquipmentLevelConfig { Level = level, NeedGoldNumMultiplier = 1, NeedGoldNum = 100 * level });
		TestGame.Save(dir, "EquipmentLevelConfig", levels);
		// a star costs two raise stones and three cracks; the third star needs a reborn
		TestGame.Save(dir, "EquipmentRaiseConfig", new List<m.EquipmentRaiseConfig>
		{
			new m.EquipmentRaiseConfig { RaiseID = 0, RaiseStoneNum = 2, CrackNumNeeded = 3, AttributeMultiplier = 1 },
			new m.EquipmentRaiseConfig { RaiseID = 1, RaiseStoneNum = 2, CrackNumNeeded = 3, AttributeMultiplier = 1 },
			new m.EquipmentRaiseConfig { RaiseID = 2, NeedPlayerRebornTimes = 1, AttributeMultiplier = 1 },
		});
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig>
		{
			new m.ItemConfig { ID = SwordCrack, Name = "Sword crack", ItemType = 1, GemAttributeBonus = "1:0" },
			new m.ItemConfig { ID = RaiseStone, Name = "Raise stone", ItemType = 5, GemAttributeBonus = "1:0" },
			new m.ItemConfig { ID = BlueStone, Name = "Blue stone", ItemType = 15, Rarity = 1, GemAttributeBonus = "1:0" },
			new m.ItemConfig { ID = PurpleStone, Name = "Purple stone", ItemType = 15, Rarity = 2, GemAttributeBonus = "1:0" },
			new m.ItemConfig { ID = RedGem, Name = "Red gem", ItemType = 3, Description = "HP+1", GemAttributeBonus = "1:1" },
		});
		// the sword's two awake powers; the first awake needs level 1 and five materials
		TestGame.Save(dir, "AwakePowerConfig", new List<m.AwakePowerConfig>
		{
			new m.AwakePowerConfig { AwakeID = 901, AwakePowerName = "Fury", AwakePowerDes = "damage +10%", multiplierForEquippedEquipment = 100 },
			new m.AwakePowerConfig { AwakeID = 902, AwakePowerName = "Wrath", AwakePowerDes = "damage +20%" },
		});
		// The awake screen shows these five materials; the sword's level 3 meets the needed level
		// 1.
		TestGame.Save(dir, "AwakeBaseConfig", new List<m.AwakeBaseConfig> { new m.AwakeBaseConfig { AwakeLevel = 1, RankNeeded = 1, LevelNeeded = 1, MaterialAmountNeeded = 5 } });
		// the fix soul's first level: six points, each lit for five soul pieces, each HP+10
		List<m.FixSoulConfig> soulPoints = new List<m.FixSoulConfig>();
		// Seven rows of level 1: six points to light and the seventh that the last point test
		// reaches (id 7 after six lit). At 5 pieces a point, 10 pieces show "10/5" and 4 are too
		// few.
		for (int id = 1; id <= 7; id++)
			soulPoints.Add(new m.FixSoulConfig { ID = id, Lv = 1, ConsumeCrack = 5, AttributeType = 1, AttributeValue = 10 });
		TestGame.Save(dir, "FixSoulConfig", soulPoints);
		TestGame.Save(dir, "AptitudeStringConfig", new List<m.AptitudeStringConfig> { new m.AptitudeStringConfig { ApptitudeString = "C", AnimationStartColor = "", AnimationEndColor = "" } });
		// the player's screen reads the experience tables, which a reborn multiplier of 1 keeps neutral for the tests after
		TestGame.Save(dir, "ExpDecayConfig", new List<m.ExpDecayConfig> { new m.ExpDecayConfig { DecayFactor = 1 } });
		TestGame.Save(dir, "RebornConfig", new List<m.RebornConfig> { new m.RebornConfig { AttributeMultiplier = 1 } });
		// Emptied before the start, so the counts the helpers wait for (weapons, equipped pieces,
		// stones) start from zero.
		GameData.Instance.ResetGameData();
		server = TestGame.Start(dir, "smith");
		Assert.True(Player.User.EnterGame("小铁", 600));
		// GameMain reads the tables once a process and other tests put rows of their own: read these afresh
		ReadEquipmentAndItemTables();
		// Key 0 is this file's decay row; the table is read only when another one has not already
		// put it there.
		if (!PlayerEXPConfigManager.expDecayConfigDic.ContainsKey(0))
			PlayerEXPConfigManager.Init();
		// 901 is this file's first awake power; without it another table is loaded, so both
		// dictionaries are emptied before Init to keep the two from mixing.
		if (!AwakePowerConfigManager.awakePowerDic.ContainsKey(901))
		{
			AwakePowerConfigManager.awakePowerDic.Clear();
			AwakePowerConfigManager.awakeBaseDic.Clear();
			AwakePowerConfigManager.Init();
		}
		if (AptitudeStringConfigManager.aptitudeStringConfigList.Count == 0)
			AptitudeStringConfigManager.Init();
		// Row 7 is this file's last soul point; all three collections are emptied together so none
		// keeps rows of another table.
		if (!FixSoulConfigManager.fixSoulConfigDic.ContainsKey(7))
		{
			FixSoulConfigManager.fixSoulConfigDic.Clear();
			FixSoulConfigManager.fixSoulConfigList.Clear();
			FixSoulConfigManager.finalBonusBattleInfoList.Clear();
			FixSoulConfigManager.Init();
		}
	}

	/// <summary>
	/// Cleared and read every time, unlike the tables below, since other tests write their own rows
	/// to these two.
	/// </summary>
	static void ReadEquipmentAndItemTables()
	{
		EquipmentConfigManger.equipmentConfigList.Clear();
		EquipmentConfigManger.equipmentConfigDic.Clear();
		EquipmentConfigManger.equipmentLevelConfigDic.Clear();
		EquipmentConfigManger.equipmentRankConfigDic.Clear();
		EquipmentConfigManger.equipmentRaiseConfigDic.Clear();
		EquipmentConfigManger.equipmentEnchantConfigDic.Clear();
		EquipmentConfigManger.equipmentShinningConfigDic.Clear();
		EquipmentConfigManger.Init();
		ItemConfigManager.itemConfigDic.Clear();
		ItemConfigManager.itemConfigList.Clear();
		ItemConfigManager.Init();
	}

	// The request the client sent, taken from what the server received (so the next one of its kind is read next).
	static ProjectL.ProtoMessage Sent(StandInServer server, Protocal id)
	{
		// Waits up to 300 for a message of this kind, then reads it at once and removes it under
		// the lock the server's list is shared by; a second request of the same kind, as the
		// enchant's accept, is then the one read next.
		Assert.True(Engine.RunUntil(delegate { return server.WaitFor((int)id, 5) != null; }, 300));
		ProjectL.ProtoMessage message = server.WaitFor((int)id, 0);
		lock (server.Received)
			server.Received.Remove(message);
		return message;
	}

	// A floating line says text: shown, or waiting its turn behind the lines before it.
	static bool Floats(string text)
	{
		// The queue is searched too, since a line waiting behind others is not yet on the screen.
		return Engine.RunUntil(delegate
		{
			foreach (AttributeChangeSingleLine line in AttributeChangeManager.attributeChangeSingleLineQueue)
				if (line.showingString == text)
					return true;
			return Player.Game.ScreenText().Contains(text);
		}, 300);
	}

	void GiveWeapons(params WeaponProto[] weapons)
	{
		foreach (WeaponProto weapon in weapons)
			server.Send(MessageType.S2C_WEAPON_ADD, weapon);
		// Holds only when the player had no weapons before, as the constructor's reset leaves it.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.Weapons.Weapons.Count == weapons.Length; }, 300));
	}

	void GiveItems(params int[] idsAndNums)
	{
		// idsAndNums is id, number pairs, so its length must be even. The value sent is the new
		// count, not a change.
		for (int i = 0; i < idsAndNums.Length; i += 2)
			server.Send(MessageType.S2C_ITEM_NUM_CHANGE, new VariableValueProto { id = idsAndNums[i], value = idsAndNums[i + 1] });
		// Only the last pair's count is waited for, e.g. RedGem reaching 1 for (RaiseStone, 5,
		// SwordCrack, 3, RedGem, 1).
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.GetItemNum(idsAndNums[idsAndNums.Length - 2]) == idsAndNums[idsAndNums.Length - 1]; }, 300));
	}

	void Unlock(int function)
	{
		FunctionLockChangeProto unlock = new FunctionLockChangeProto();
		unlock.functions.Add(new IntBoolProto { intValue = function, boolValue = true });
		server.Send(MessageType.S2C_FUNCTION_LOCK_CHANGE, unlock);
		// The tap that follows would meet a locked function if this did not wait for the unlock to
		// arrive.
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(function); }, 300));
	}

	// The equipment list's row of the weapon, tapped: its detail.
	EquipmentDetailPanel OpenDetail(int weaponId)
	{
		Tap("SkillBtn" + 1);
		EquipmentListPanel list = UIMain.Instance.theEquipmentListPanel;
		// The list's rows can appear frames after the tap, hence the wait before the click.
		Assert.True(Engine.RunUntil(delegate { return Row(list, weaponId) != null; }, 300));
		UICamera.Click(Row(list, weaponId).gameObject);
		Assert.Equal(UIState.EquipmentDetailState, UIMain.Instance.RecentUISTate);
		return UIMain.Instance.theEquipmentDetailPanel;
	}

	// The mystery stones the server gives, numbered 1, 2...
	void GiveStones(int stoneId, int count)
	{
		// Stone ids count from 1, so the refine's request lists 1 to count; the wait needs no
		// other stones held.
		for (int i = 1; i <= count; i++)
			server.Send(MessageType.S2C_MYSTERYSTONE_CHANGE, new MysteryStoneInfoProto { id = i, stoneId = stoneId, num = 1 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.mysteryStoneInfoList.Count == count; }, 300));
	}

	// The gamble stone screen's refine (the gamble stone button, then its refine button).
	GambleStoneRefinePanel OpenRefine()
	{
		// Both are needed: the gamble stone button for its screen, then the refine inside it.
		Unlock(Function_TypeName.磐石塔);
		Unlock(C_FunctionUnlock.GambleStoneRefine);
		Tap("SkillBtn" + 13);
		Assert.Equal(UIState.GambleStoneState, UIMain.Instance.RecentUISTate);
		UIMain.Instance.theGambleStonePanel.OnRefineBtnClicked();
		Assert.Equal(UIState.GambleStoneRefineState, UIMain.Instance.RecentUISTate);
		Engine.Run(2);
		return UIMain.Instance.theGambleStoneRefinePanel;
	}

	// The pieces the server has put on (its answers to earlier equips), back at the main screen.
	void Equip(params int[] weaponIds)
	{
		// Sent straight from the server, with no request from the client; the wait needs nothing
		// equipped before.
		foreach (int id in weaponIds)
			server.Send(MessageType.S2C_WEAPON_EQUIP, new IntValueProto { value = id });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.equippedWeaponList.Count == weaponIds.Length; }, 300));
		// Back at the main screen, so each test taps its own way to the screen it needs next.
		Tap("NavBtn1");
	}

	// The shown row of the list that holds the weapon.
	static EquipmentListPanelSingleEquipmentProp Row(EquipmentListPanel list, int weaponId)
	{
		// Rows without weapon data, or of another weapon, are passed over; null means the weapon
		// is not listed.
		foreach (EquipmentListPanelSingleEquipmentProp prop in list.theEquipmentPropRoot.GetComponentsInChildren<EquipmentListPanelSingleEquipmentProp>())
		{
			EquipmentListPanelItemPropData data = prop.RelatedPropData as EquipmentListPanelItemPropData;
			if (data != null && data.targetWeapon != null && data.targetWeapon.ItemID == weaponId)
				return prop;
		}
		return null;
	}

	// The equipment button opens the list of what the server gave; a type tab keeps that type's pieces; a row opens its detail.
	[Fact]
	public void TheEquipmentListShowsTheServersPiecesByTypeAndARowOpensItsDetail()
	{
		try
		{
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 1 }, new WeaponProto { id = Ring, lv = 5, rank = 1 });
			Tap("SkillBtn" + 1);
			EquipmentListPanel list = UIMain.Instance.theEquipmentListPanel;
			Assert.True(Engine.RunUntil(delegate { return Row(list, Sword) != null && Row(list, Ring) != null; }, 300));
			Assert.Equal("[FFFFFF]Sword", Row(list, Sword).equipmentNameLabel.text);
			Assert.Equal("5", Row(list, Ring).equipmentLevelLabel.text);

			// The ring tab keeps type 2 only, so the sword's row leaves and the ring's stays.
			UICamera.Click(list.theTypeSelectRootKai.propKais[GameDefine.EQUIPMENT_TYPE_RING].gameObject);
			Assert.True(Engine.RunUntil(delegate { return Row(list, Sword) == null && Row(list, Ring) != null; }, 300));

			UICamera.Click(Row(list, Ring).gameObject);
			Assert.Equal(UIState.EquipmentDetailState, UIMain.Instance.RecentUISTate);
			Assert.Equal("5", UIMain.Instance.theEquipmentDetailPanel.equipmentLevelLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// From the player's screen, the weapon slot opens the equipped sword's detail; the arrow shows the next equipped
	// piece; changing lists the other weapons, a pick equips it; unequip takes it off.
	[Fact]
	public void TheEquippedPiecesDetailChangesToAnotherPieceAndUnequips()
	{
		try
		{
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 1 }, new WeaponProto { id = Ring, lv = 5, rank = 1 }, new WeaponProto { id = Axe, lv = 7, rank = 1 });
			Equip(Sword, Ring);
			Tap("NavBtn2");
			EquipmentHUD hud = UIMain.Instance.theLeadingPanel;
			Assert.True(hud.gameObject.activeInHierarchy);
			// Slots are indexed by equipment type minus one, since the types count from 1.
			UICamera.Click(hud.equipmentSlots[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].gameObject);
			EquipmentDetailPanel detail = UIMain.Instance.theEquipmentDetailPanel;
			Assert.Equal(UIState.EquipmentDetailState, UIMain.Instance.RecentUISTate);
			Assert.Equal("3", detail.equipmentLevelLabel.text);
			Assert.True(detail.changeEquipmentBtn.activeSelf);
			// Right goes from the sword (level 3) to the ring (level 5), left back again, in the
			// order they were equipped.
			detail.OnChangeToRightEquipmentBtnClicked();
			Assert.Equal("5", detail.equipmentLevelLabel.text);
			detail.OnChangeToLeftEquipmentBtnClicked();
			Assert.Equal("3", detail.equipmentLevelLabel.text);

			detail.OnChangeEquipmentBtnClicked();
			EquipmentListPanel change = UIMain.Instance.theEquipmentListPanelForChangingEquipment;
			Assert.True(Engine.RunUntil(delegate { return Row(change, Axe) != null; }, 300));
			// The ring is of another type than the weapon slot, so it is not offered.
			Assert.Null(Row(change, Ring));
			UICamera.Click(Row(change, Axe).gameObject);
			Assert.Equal(Axe, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_WEAPON_EQUIP)).value);
			// The client changes nothing on the click alone; the equip shows once this answer
			// comes.
			server.Send(MessageType.S2C_WEAPON_EQUIP, new IntValueProto { value = Axe });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.LeadingState; }, 300));
			Assert.True(GameData.Instance.playerInfo.GetWeapon(Axe).Equipped);
			Assert.False(GameData.Instance.playerInfo.GetWeapon(Sword).Equipped);

			UICamera.Click(hud.equipmentSlots[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].gameObject);
			Assert.Equal("7", detail.equipmentLevelLabel.text);
			UICamera.Click(detail.transform.Find("UnEquipBtn").gameObject);
			Assert.Equal(Axe, StandInServer.Read<IntValueProto>(Sent(server, Protocal.C2S_WEAPON_UNEQUIP)).value);
			server.Send(MessageType.S2C_WEAPON_UNEQUIP, new IntValueProto { value = Axe });
			Assert.True(Engine.RunUntil(delegate { return !GameData.Instance.playerInfo.GetWeapon(Axe).Equipped; }, 300));
			detail.OnReturnBtnClicked();
			Assert.Equal(UIState.LeadingState, UIMain.Instance.RecentUISTate);
			Assert.True(hud.equipmentSlots[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].greenPlusIcon.activeSelf);
		}
		finally
		{
			server.Stop();
		}
	}

	// From the detail: a star raised with stones and cracks, a gem set in a slot, the other slots filled in one go,
	// then the rank up that the full slots allow; each goes to the server and its answer shows.
	[Fact]
	public void RaisingInlayingAndRankingUpAPieceGoToTheServerAndTheirResultsShow()
	{
		try
		{
			Unlock(C_FunctionUnlock.EquipmentAwake);
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 1 });
			GiveItems(RaiseStone, 5, SwordCrack, 3, RedGem, 1);
			EquipmentDetailPanel detail = OpenDetail(Sword);
			detail.OnRaiseupBtnClicked();
			EquipmentRaisePanel raise = UIMain.Instance.theEquipmentRaisePanel;
			Assert.Equal(UIState.EquipmentListRaiseEquipmentState, UIMain.Instance.RecentUISTate);
			// Five stones pay for two stars at two each, but three cracks pay for one at three
			// each, so one star is offered.
			Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.可升_星), 1), raise.oneBtnTimesLabel.text);
			raise.OnRaiseBtnClicked();
			WeaponRaiseupRequestProto raiseRequest = StandInServer.Read<WeaponRaiseupRequestProto>(Sent(server, Protocal.C2S_WEAPON_RAISEUP));
			Assert.Equal(Sword, raiseRequest.weaponId);
			Assert.Equal(1, raiseRequest.raiseupTime);
			// The server's new counts after the star: 5 - 2 = 3 stones and 3 - 3 = 0 cracks.
			GiveItems(RaiseStone, 3, SwordCrack, 0);
			server.Send(MessageType.S2C_WEAPON_RAISEUP, new WeaponRaiseChangeProto { result = 0, weaponId = Sword, raise = 1, weaponRaise = 1 });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RankRaiseState; }, 300));
			Assert.Equal(1, GameData.Instance.playerInfo.GetWeapon(Sword).raise);

			detail = OpenDetail(Sword);
			// The sword is rank 1 and its slots are of colour 1, which the red gem fits.
			Assert.True(detail.gemSlots[0].canInsertMark.activeSelf);
			detail.OnGemSlotClicked(0);
			Assert.Equal("Red gem", detail.theGemInsertPanel.gemNameLabel.text);
			detail.theGemInsertPanel.OnInsertBtnClicked();
			WeaponDimandInlayRequestProto inlay = StandInServer.Read<WeaponDimandInlayRequestProto>(Sent(server, Protocal.C2S_WEAPON_DIAMOND_INLAY));
			// The request numbers slots from 1 while gemSlots counts from 0.
			Assert.Equal(1, inlay.inlayNum);
			Assert.Equal(RedGem, inlay.itemId);
			// Three more gems for the three slots left, which lets the one-go button show.
			GiveItems(RedGem, 3);
			server.Send(MessageType.S2C_WEAPON_INLAY_CHANGE, new WeaponInlayChangeProto { result = 0, weaponId = Sword, inlayNum = 1, itemId = RedGem });
			Assert.True(Engine.RunUntil(delegate { return detail.gemSlots[0].gemSprite.gameObject.activeSelf; }, 300));
			Assert.True(detail.oneBtnInsertBtnGO.activeSelf);

			detail.OnOneBtnInsertBtnClicked();
			Assert.Equal(Sword, StandInServer.Read<WeaponInlayOneKeyRequestProto>(Sent(server, Protocal.C2S_WEAPON_INLAY_ONEKEY)).weaponId);
			server.Send(MessageType.S2C_WEAPON_INLAY_ONEKEY, new WeaponInlayOneKeyResponseProto { result = 0, weaponId = Sword, inlay1 = RedGem, inlay2 = RedGem, inlay3 = RedGem, inlay4 = RedGem });
			// The rank up button shows only once the one-go answer has filled all four slots.
			Assert.True(Engine.RunUntil(delegate { return detail.rankUpBtnGO.activeSelf; }, 300));
			Assert.True(detail.gemSlots[3].gemSprite.gameObject.activeSelf);

			detail.OnRankupBtnClicked();
			WeaponRankupRequestProto rankUp = StandInServer.Read<WeaponRankupRequestProto>(Sent(server, Protocal.C2S_WEAPON_RANKUP));
			Assert.Equal(Sword, rankUp.weaponId);
			Assert.Equal(1, rankUp.rankupTime);
			server.Send(MessageType.S2C_WEAPON_RANKUP, new WeaponRankChangeProto { result = 0, weaponId = Sword, rank = 2 });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RankRaiseState; }, 300));
			Assert.Equal(2, GameData.Instance.playerInfo.GetWeapon(Sword).rank);
		}
		finally
		{
			server.Stop();
		}
	}

	// What the client refuses before asking: a star without the stones offers them for diamonds (two a stone
	// missing), a rank that needs a reborn the player lacks says so; neither goes to the server.
	[Fact]
	public void ARaiseWithoutStonesOffersThemForDiamondsAndARankUpNeedsTheReborns()
	{
		try
		{
			Unlock(C_FunctionUnlock.EquipmentAwake);
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 2 });
			GiveItems(RaiseStone, 1, SwordCrack, 3);
			EquipmentDetailPanel detail = OpenDetail(Sword);
			detail.OnRankupBtnClicked();
			// The player has no reborn; the message names the one that is needed.
			Assert.True(Shows(string.Format(LSCManager.GetLS(LSInfo.转生次数不足_需要_转才能进阶), 1)));

			detail.OnRaiseupBtnClicked();
			UIMain.Instance.theEquipmentRaisePanel.OnRaiseBtnClicked();
			// One stone held against two needed: one missing at two diamonds each makes 2.
			Assert.True(Shows(string.Format(LSCManager.GetLS(LSInfo.您当前拥有的升星石不足_是否要花费_钻石补足), 2)));
			// Frames for any request to arrive, so that its absence below is meaningful.
			Engine.Run(10);
			Assert.Null(server.WaitFor((int)Protocal.C2S_WEAPON_RANKUP, 0));
			Assert.Null(server.WaitFor((int)Protocal.C2S_WEAPON_RAISEUP, 0));
		}
		finally
		{
			server.Stop();
		}
	}

	// The smelt button opens the smelt; the gems are put in; the add button's bag chooses two pieces instead, the smelt
	// goes to the server with them, and what it gives shows.
	[Fact]
	public void SmeltingTheChosenPiecesGoesToTheServerAndWhatItGivesShows()
	{
		try
		{
			Unlock(Function_TypeName.熔炼);
			GiveItems(SwordCrack, 5, RedGem, 4);
			Tap("SkillBtn" + 5);
			Assert.Equal(UIState.SmeltState, UIMain.Instance.RecentUISTate);
			SmeltDetail smelt = UIMain.Instance.theSmeltPanel.smeltRoot;
			// The four red gems fill the first place.
			smelt.AddGem();
			SmeltItemInfo[] places = smelt.theSmeltItemDetail.theSmeltItemInfo;
			Assert.Equal("4", places[0].smeltItemCountLabel.text);
			Assert.True(places[0].smeltItemIcon.gameObject.activeSelf);
			Assert.True(places[1].smeltPlusIconObj.activeSelf);

			smelt.AddSmeltItem();
			PackagePanel bag = UIMain.Instance.thePackagePanel;
			CheckedItemRecord record = bag.theCheckedItemRecord;
			Assert.Equal(LSCManager.GetLS(LSInfo.已选择物品) + " 0/6", record.choseItemCountLabel.text);
			// The bag holds the sword crack and the red gem, so two rows are clicked and two of
			// six are chosen.
			foreach (GameObject row in bag.customPropList)
				UICamera.Click(row.GetComponent<PackagePanelItemProp>().theGeneralItem.gameObject);
			Assert.Equal(LSCManager.GetLS(LSInfo.已选择物品) + " 2/6", record.choseItemCountLabel.text);
			UICamera.Click(record.choseItemCountRoot.transform.Find("ConfirmBtn").gameObject);
			Assert.Equal(UIState.SmeltState, UIMain.Instance.RecentUISTate);
			// The bag's choice replaces the gems put in before: crack (5) first, gem (4) second,
			// the third place empty.
			Assert.Equal("5", places[0].smeltItemCountLabel.text);
			Assert.Equal("4", places[1].smeltItemCountLabel.text);
			Assert.True(places[2].smeltPlusIconObj.activeSelf);

			smelt.BeginSmelt();
			MeltRequestProto request = StandInServer.Read<MeltRequestProto>(Sent(server, Protocal.C2S_MELT_REQUEST));
			// The request lists the items in the order of the places.
			Assert.Equal(new[] { SwordCrack, RedGem }, request.items.ConvertAll(delegate(ItemProto item) { return item.id; }));
			Assert.Equal(5, request.items[0].num);
			MeltResponseProto answer = new MeltResponseProto { result = 0 };
			answer.items.Add(new ItemProto { id = RaiseStone, type = 5, num = 2 });
			server.Send(MessageType.S2C_BlackSmith_Melt, answer);
			Assert.True(Shows("Raise stone"));
			Assert.True(places[0].smeltPlusIconObj.activeSelf);
			// The checked list is static; it is emptied after the answer, so the next test starts
			// with nothing chosen.
			Assert.Empty(CheckedItemRecord.checkedItemList);
		}
		finally
		{
			server.Stop();
		}
	}

	// A smelt with nothing put in is refused before asking the server, and cracks of equipment not owned are not put in.
	[Fact]
	public void ASmeltNeedsPiecesAndTakesNoCrackOfEquipmentNotOwned()
	{
		try
		{
			Unlock(Function_TypeName.熔炼);
			GiveItems(SwordCrack, 5);
			Tap("SkillBtn" + 5);
			SmeltDetail smelt = UIMain.Instance.theSmeltPanel.smeltRoot;
			// No weapon is owned, so the sword crack is left out with a message and nothing is put
			// in.
			smelt.AddEquipmentClip();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.剩余碎片对应装备或随从您可能会用到_如需分解请手动自行放入)));
			Assert.Empty(CheckedItemRecord.checkedItemList);
			smelt.BeginSmelt();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.请选择需要熔炼的物品)));
			Engine.Run(10);
			Assert.Null(server.WaitFor((int)Protocal.C2S_MELT_REQUEST, 0));
		}
		finally
		{
			server.Stop();
		}
	}

	// The enchant button opens the enchant; the piece is picked from its list; a slot's change goes to the server,
	// whose new value shows beside the old until it is accepted.
	[Fact]
	public void EnchantingAPiecesSlotShowsTheNewValueAndAcceptingItKeepsIt()
	{
		try
		{
			Unlock(Function_TypeName.耀凤楼);
			WeaponProto sword = new WeaponProto { id = Sword, lv = 3, rank = 2 };
			// 0.1 shows as +10%; type 1 is shown as HP and type 2 as attack.
			sword.enchant.Add(new WeaponEnchantProto { id = 1, type = 1, value = 0.1f });
			GiveWeapons(sword);
			Tap("SkillBtn" + 18);
			EnchantPanel enchant = UIMain.Instance.theEnchantPanel;
			Assert.Equal(UIState.EnchantState, UIMain.Instance.RecentUISTate);
			Assert.True(enchant.notYetSelectedAEquipmentRoot.activeSelf);
			enchant.theSelectedItem.OnGreenPlusBtnClicked();
			EquipmentListPanel list = UIMain.Instance.theEquipmentListPanel;
			Assert.True(Engine.RunUntil(delegate { return Row(list, Sword) != null; }, 300));
			UICamera.Click(Row(list, Sword).gameObject);
			Assert.Equal(UIState.EnchantState, UIMain.Instance.RecentUISTate);
			Assert.True(enchant.alreadySelectedEquipmentRoot.activeSelf);
			Assert.True(enchant.enchantProps[0].highLightGO.activeSelf);
			Assert.True(enchant.enchantProps[1].lockedMark.activeSelf);	// the second slot needs rank 4
			Assert.StartsWith("[FFD995]" + LSCManager.GetLS(LSInfo.生命) + "  [FFFFFF]+10%\n[808080](", enchant.enchantProps[0].descriptionLabel.text);

			enchant.OnChangeBtnClicked();
			WeaponEnchantRefreshRequestProto change = StandInServer.Read<WeaponEnchantRefreshRequestProto>(Sent(server, Protocal.C2S_WEAPONENCHANT_REFRESH));
			Assert.Equal(Sword, change.weaponId);
			Assert.Equal(1, change.id);
			Assert.Equal(1, change.type);
			// Both answers come: the change carries the value offered (attack 0.3), the refresh
			// the slot's current one (HP 0.1), and the screen shows them side by side.
			server.Send(MessageType.S2C_WEAPONENCHANT_CHANGE, new WeaponEnchantChangeProto { weaponId = Sword, enchantInfo = new WeaponEnchantProto { id = 1, type = 2, value = 0.3f } });
			server.Send(MessageType.S2C_WEAPONENCHANT_REFRESH, new WeaponEnchantRefreshProto { result = 0, weaponId = Sword, curEnchant = new WeaponEnchantProto { id = 1, type = 1, value = 0.1f } });
			Assert.True(Engine.RunUntil(delegate { return enchant.afterChangeRoot.activeSelf; }, 300));
			Assert.True(enchant.enchantProps[0].ArrowRoot.activeSelf);
			string offered = enchant.enchantProps[0].newDescriptionLabel.text;
			Assert.Equal("[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + "  [FFFFFF]+30%\n", offered);

			enchant.OnAcceptChangeBtnClicked();
			// Accepting sends the same refresh request, now with the type offered.
			Assert.Equal(2, StandInServer.Read<WeaponEnchantRefreshRequestProto>(Sent(server, Protocal.C2S_WEAPONENCHANT_REFRESH)).type);
			server.Send(MessageType.S2C_WEAPONENCHANT_CHANGE, new WeaponEnchantChangeProto());
			server.Send(MessageType.S2C_WEAPONENCHANT_REFRESH, new WeaponEnchantRefreshProto { result = 0, weaponId = Sword, curEnchant = new WeaponEnchantProto { id = 1, type = 2, value = 0.3f } });
			Assert.True(Engine.RunUntil(delegate { return enchant.notYetChangeRoot.activeSelf; }, 300));
			// After the accept the slot's own description starts with what was offered.
			Assert.StartsWith(offered, enchant.enchantProps[0].descriptionLabel.text);
			Assert.Equal(2, GameData.Instance.playerInfo.GetWeapon(Sword).GetEnchantInfo(1).type);
		}
		finally
		{
			server.Stop();
		}
	}

	// The client's own enchant rules: its list offers only pieces of rank 2 or more (the first slot's rank); changing
	// all slots of a green piece costs 10 diamonds, refused without them; while a slot's new value waits, another
	// slot cannot be picked.
	[Fact]
	public void ChangingAllEnchantsCostsDiamondsAndAPendingChangeKeepsItsSlot()
	{
		try
		{
			Unlock(Function_TypeName.耀凤楼);
			// Rank 4 opens both slots; the axe's rank 1 is below the list's rank 2, so it is not
			// offered.
			WeaponProto sword = new WeaponProto { id = Sword, lv = 3, rank = 4 };
			sword.enchant.Add(new WeaponEnchantProto { id = 1, type = 1, value = 0.1f });
			sword.enchant.Add(new WeaponEnchantProto { id = 2, type = 1, value = 0.1f });
			GiveWeapons(sword, new WeaponProto { id = Axe, lv = 7, rank = 1 });
			Tap("SkillBtn" + 18);
			EnchantPanel enchant = UIMain.Instance.theEnchantPanel;
			enchant.theSelectedItem.OnGreenPlusBtnClicked();
			Assert.True(Engine.RunUntil(delegate { return Row(UIMain.Instance.theEquipmentListPanel, Sword) != null; }, 300));
			Assert.Null(Row(UIMain.Instance.theEquipmentListPanel, Axe));
			UICamera.Click(Row(UIMain.Instance.theEquipmentListPanel, Sword).gameObject);
			Assert.Equal("10", enchant.changeAllCostLabel.text);
			// The player was given no diamonds, so the 10 are missing and no request goes out.
			enchant.OnChangeAllBtnClicked();
			Assert.True(Shows(string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), 10)));

			enchant.OnChangeBtnClicked();
			Sent(server, Protocal.C2S_WEAPONENCHANT_REFRESH);
			server.Send(MessageType.S2C_WEAPONENCHANT_CHANGE, new WeaponEnchantChangeProto { weaponId = Sword, enchantInfo = new WeaponEnchantProto { id = 1, type = 2, value = 0.3f } });
			server.Send(MessageType.S2C_WEAPONENCHANT_REFRESH, new WeaponEnchantRefreshProto { result = 0, weaponId = Sword, curEnchant = new WeaponEnchantProto { id = 1, type = 1, value = 0.1f } });
			Assert.True(Engine.RunUntil(delegate { return enchant.afterChangeRoot.activeSelf; }, 300));
			// Slot 1's new value waits, so picking slot 2 is refused with a red line and the
			// highlight stays on slot 1.
			enchant.SelectSlot(2);
			Assert.True(Floats("[FF0000]" + LSCManager.GetLS(LSInfo.请选择替换或保留)));
			Assert.True(enchant.enchantProps[0].highLightGO.activeSelf);
			Assert.False(enchant.enchantProps[1].highLightGO.activeSelf);
			Engine.Run(10);
			Assert.Null(server.WaitFor((int)Protocal.C2S_WEAPONENCHANT_ALLREFRESH, 0));
		}
		finally
		{
			server.Stop();
		}
	}

	// The refine takes six stones of a rarity in one tap; the compose goes to the server with them, and the stone it
	// gives replaces them.
	[Fact]
	public void RefiningSixStonesGoesToTheServerAndTheStoneItGivesReplacesThem()
	{
		try
		{
			GiveStones(BlueStone, 6);
			GambleStoneRefinePanel refine = OpenRefine();
			Assert.True(refine.mStoneSlots[0].plusGO.activeSelf);
			// The six rarity 1 stones fill all six slots in one tap, which lights the compose.
			refine.OnOneBtnFixAllClicked();
			foreach (MysteryStoneSlotInfo slot in refine.mStoneSlots)
				Assert.True(slot.stoneIcon.gameObject.activeSelf);
			Assert.True(refine.composeLightRoot.activeSelf);

			refine.OnComposeBtnClicked();
			// The ids GiveStones gave, 1 to 6.
			Assert.Equal(new List<int> { 1, 2, 3, 4, 5, 6 }, StandInServer.Read<IntValuesProto>(Sent(server, Protocal.C2S_COMPOSE_STONE)).values);
			StoneComposeProto answer = new StoneComposeProto { result = 0 };
			answer.stoneInfo.Add(new MysteryStoneInfoProto { id = 7, stoneId = PurpleStone, num = 1 });
			server.Send(MessageType.S2C_COMPOSE_STONE, answer);
			// Six stones out and one in leaves one.
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.mysteryStoneInfoList.Count == 1; }, 600));
			Assert.Equal(PurpleStone, GameData.Instance.playerInfo.mysteryStoneInfoList[0].stoneID);
			Assert.True(refine.mStoneSlots[0].plusGO.activeSelf);
			Assert.True(Shows("Purple stone"));
		}
		finally
		{
			server.Stop();
		}
	}

	// Five stones of a rarity are too few: the one-tap fill says so, and a compose of fewer than six asks nothing.
	[Fact]
	public void ARefineNeedsSixStonesOfARarity()
	{
		try
		{
			GiveStones(BlueStone, 5);
			GambleStoneRefinePanel refine = OpenRefine();
			refine.OnOneBtnFixAllClicked();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.您的秘石不够合成了)));
			Assert.True(refine.mStoneSlots[0].plusGO.activeSelf);
			refine.OnComposeBtnClicked();
			Engine.Run(10);
			Assert.Null(server.WaitFor((int)Protocal.C2S_COMPOSE_STONE, 0));
		}
		finally
		{
			server.Stop();
		}
	}

	static MysteryCaveResponseProto Explored(int turnRemain, double advanceExp)
	{
		// Only the first of the four tools is had, at level 2; the other three show their shadow.
		MysteryCaveProto cave = new MysteryCaveProto { turnRemain = turnRemain, dayRemain = 49, advanceExp = advanceExp, curLevel = 0 };
		for (int type = 1; type <= 4; type++)
			cave.tool.Add(new ToolProto { type = type, level = type == 1 ? 2 : 0 });
		// The increase is the progress made, shown as a floating "+30".
		return new MysteryCaveResponseProto { result = 0, mysteryCaveProto = cave, increaseValue = advanceExp };
	}

	// The mystery cave button asks the server in; the cave opens; an exploration goes to the server and the turns,
	// progress and tools it answers show.
	[Fact]
	public void ExploringTheMysteryCaveGoesToTheServerAndItsProgressAndToolsShow()
	{
		try
		{
			Unlock(Function_TypeName.虫洞);
			Tap("SkillBtn" + 11);
			Sent(server, Protocal.C2S_ENTER_MYSTERYCAVE);
			server.Send(MessageType.S2C_ENTER_MYSTERYCAVE, new IntValuesProto());
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.EnchantingRockCaveExplorationState; }, 300));
			EnchantingRockCaveExplorationPanel panel = UIMain.Instance.theEnchantingRockCaveExplorationPanel;
			EnchantingRockCaveExplorationDetail detail = panel.theEnchantingRockCaveExplorationDetail;

			detail.OnBeginExplorationBtnClick();
			// The first kind of exploring is the one picked by default, and it sends costLevel 1.
			Assert.Equal(1, StandInServer.Read<MysteryCaveRequestProto>(Sent(server, Protocal.C2S_MYSTERYCAVE)).costLevel);
			server.Send(MessageType.S2C_MYSTERYCAVE, Explored(9, 30));
			// Nine turns left of ten.
			Assert.True(Shows("9/10"));
			Assert.StartsWith("30/", detail.curLevelExpLabel.text);
			Assert.True(Floats(LSCManager.GetLS(LSInfo.探索进度) + "+30"));
			EnchantingRockCaveExplorationItemProp[] tools = panel.theEnchantingRockCaveExplorationPropRoot.mysteryCaveItemTool;
			// "[ffd995]LV.[-]" is exactly 14 characters; the level follows it.
			Assert.Equal("[ffd995]LV.[-]", tools[0].itemLvLabel.text.Substring(0, 14));
			Assert.Contains("2", tools[0].itemLvLabel.text.Substring(14));
			Assert.False(tools[0].toolShadowSprite.gameObject.activeSelf);
			Assert.True(tools[3].toolShadowSprite.gameObject.activeSelf);	// a tool not yet had
		}
		finally
		{
			server.Stop();
		}
	}

	// With no turns left and progress made, the treasure must be taken first; none can be taken before exploring;
	// the stronger kinds of exploring need VIP 5. None of these asks the server.
	[Fact]
	public void TheCaveRefusesToExploreBeforeTheTreasureIsTakenAndNeedsVip5ForStrongerKinds()
	{
		try
		{
			Unlock(Function_TypeName.虫洞);
			Tap("SkillBtn" + 11);
			Sent(server, Protocal.C2S_ENTER_MYSTERYCAVE);
			server.Send(MessageType.S2C_ENTER_MYSTERYCAVE, new IntValuesProto());
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.EnchantingRockCaveExplorationState; }, 300));
			EnchantingRockCaveExplorationDetail detail = UIMain.Instance.theEnchantingRockCaveExplorationPanel.theEnchantingRockCaveExplorationDetail;
			// Before any exploring there is no treasure, and nothing is asked.
			detail.GetRewardItem();
			Assert.True(Floats(LSCManager.GetLS(LSInfo.请先去探险)));
			// The second kind needs VIP 5, which this player lacks.
			detail.OnSelectConsumeType2Click();
			Assert.True(detail.ExploreTypeSelectMarks[1].activeSelf);
			detail.OnBeginExplorationBtnClick();
			Assert.True(Shows(string.Format(LSCManager.GetLS(LSInfo.需要VIP_), 5)));
			detail.OnSelectConsumeType1Click();
			detail.OnBeginExplorationBtnClick();
			Sent(server, Protocal.C2S_MYSTERYCAVE);
			// No turns left with 30 progress: the next exploring must wait for the treasure.
			server.Send(MessageType.S2C_MYSTERYCAVE, Explored(0, 30));
			Assert.True(Engine.RunUntil(delegate { return detail.curLevelExpLabel.text.StartsWith("30/"); }, 300));
			Assert.Equal("0/10", detail.turnRemainLabel.text);
			detail.OnBeginExplorationBtnClick();
			Assert.True(Floats(LSCManager.GetLS(LSInfo.请先收获宝物)));
			Engine.Run(10);
			// The only exploring request was read at the Sent above; none followed the refusal.
			Assert.Null(server.WaitFor((int)Protocal.C2S_MYSTERYCAVE, 0));
			Assert.Null(server.WaitFor((int)Protocal.C2S_GETITEM, 0));
		}
		finally
		{
			server.Stop();
		}
	}

	// The player's screen's resonance and star mark show each type's best equipped rank and stars; a type's line
	// opens its piece, an empty type's line says to equip one.
	[Fact]
	public void TheResonanceAndStarMarkShowTheEquippedPiecesRankAndStars()
	{
		try
		{
			// Rank 2 and three stars on the one equipped weapon; the star mark shows x3 for its
			// type and 3 in total.
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 2, raise = 3 });
			Equip(Sword);
			Tap("NavBtn2");
			EquipmentHUD hud = UIMain.Instance.theLeadingPanel;
			hud.OnEquipmentResonanceBtnClicked();
			EquipmentOrReinueSOrRSlotProp[] ranks = hud.theEquipmentResonancePopUp.propArray;
			Assert.Equal(HelperTools.TranslateRankIDToAwesomeName(2), ranks[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].theValueLabel.text);
			Assert.Equal("[646464]" + LSCManager.GetLS(LSInfo.未装备), ranks[GameDefine.EQUIPMENT_TYPE_RING - 1].theValueLabel.text);
			// An empty type's line asks to equip rather than open a detail.
			UICamera.Click(ranks[GameDefine.EQUIPMENT_TYPE_RING - 1].gameObject);
			Assert.True(Shows(LSCManager.GetLS(LSInfo.快去装备吧)));

			hud.OnEquipmentStarMarkBtnClicked();
			EquipmentStarMarkPopUp stars = hud.theEquipmentStarMarkPopUp;
			Assert.Equal("x3", stars.propArray[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].theValueLabel.text);
			Assert.Equal("3", stars.totalStarNumLabel.text);
			UICamera.Click(stars.propArray[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].gameObject);
			Assert.Equal(UIState.EquipmentDetailState, UIMain.Instance.RecentUISTate);
			Assert.Equal("3", UIMain.Instance.theEquipmentDetailPanel.equipmentLevelLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// From a piece's strengthen screen its awake opens with the next power and what it needs; the awake goes to the
	// server, and after its answer the power after it shows.
	[Fact]
	public void AwakingAPieceGoesToTheServerAndItsNextPowerShows()
	{
		try
		{
			Unlock(C_FunctionUnlock.EquipmentAwake);
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 1 });
			EquipmentDetailPanel detail = OpenDetail(Sword);
			detail.OnStrengthenBtnClicked();
			Assert.Equal(UIState.EquipmentListStrengethenEquipmentState, UIMain.Instance.RecentUISTate);
			// Reached only through the strengthen screen, and only with the awake unlocked above.
			UIMain.Instance.theEquipmentStrengthenPanel.OnAwakeClicked();
			Assert.Equal(UIState.EquipmentAwakeDetailState, UIMain.Instance.RecentUISTate);
			EquipmentAwakeDetailPanel awake = UIMain.Instance.theEquipmentAwakeDetailPanel;
			Assert.Contains("Fury", awake.awakeSkillLabel.text);
			Assert.Equal("5", awake.consumeInfoLabel.text);
			// The sword's level 3, which meets the needed level 1.
			Assert.Equal("[00FF00]3", awake.retinueLevelBeforeLabel.text);

			awake.OnAwakeBtnClicked();
			IntIntProto request = StandInServer.Read<IntIntProto>(Sent(server, Protocal.C2S_WEAPONAWAKE));
			Assert.Equal(Sword, request.intValue1);
			server.Send(MessageType.S2C_WEAPONAWAKE, new WeaponAwakeChangeProto { result = 0, weaponId = Sword, weaponAwakeLevel = 1 });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.RankRaiseState; }, 300));
			Assert.Equal(1, GameData.Instance.playerInfo.GetWeapon(Sword).awakeLevel);
			// After awake level 1 the next of "901;902" is 902.
			Assert.Contains("Wrath", awake.awakeSkillLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// A piece's empty mystery stone slot opens the stone bag; the stone picked there goes to the server for that slot,
	// and after its answer the detail shows the stone in it.
	[Fact]
	public void AMysteryStonePickedFromTheBagIsSetInThePiecesSlot()
	{
		try
		{
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 1 });
			GiveStones(BlueStone, 1);
			EquipmentDetailPanel detail = OpenDetail(Sword);
			Assert.True(detail.mysteryStoneSlot1.emptyMark.activeSelf);
			UICamera.Click(detail.mysteryStoneSlot1.gameObject);
			Assert.Equal(UIState.MysteryStoneBagState, UIMain.Instance.RecentUISTate);
			MysteryStoneBagPanel bag = UIMain.Instance.theMysteryStoneBagPanel;
			Assert.Equal("1/", bag.capacityLabel.text.Substring(0, 2));
			MysteryStoneBagStoneProp stone = bag.theMysteryStoneBagStonePropRoot.customPropList[0].GetComponent<MysteryStoneBagStoneProp>();
			Assert.Equal("Blue stone", stone.nameLabel.text);

			UICamera.Click(stone.gameObject);
			OperationMysteryStoneRequestProto request = StandInServer.Read<OperationMysteryStoneRequestProto>(Sent(server, Protocal.C2S_OPERATION_MYSTERYSTONE));
			Assert.Equal(1, request.id);
			Assert.Equal(Sword, request.weaponId);
			// The four gem slots take 1 to 4, so the first mystery stone slot is 5.
			Assert.Equal(5, request.inlayNum);
			// Two answers: the inlay change puts stone 1 in slot 5 of the sword, the operation
			// marks the stone set.
			server.Send(MessageType.S2C_WEAPON_INLAY_CHANGE, new WeaponInlayChangeProto { result = 0, weaponId = Sword, inlayNum = 5, itemId = 1 });
			server.Send(MessageType.S2C_OPERATION_MYSTERYSTONE, new OperationMysteryStoneResponseProto { result = 0, msInfo = new MysteryStoneInfoProto { id = 1, stoneId = BlueStone, num = 1, isInlay = true } });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.EquipmentDetailState; }, 300));
			Assert.True(detail.mysteryStoneSlot1.theStoneItem.gameObject.activeSelf);
			Assert.False(detail.mysteryStoneSlot1.emptyMark.activeSelf);
			// 1 is the stone's own id from GiveStones, not its kind.
			Assert.Equal(1, GameData.Instance.playerInfo.GetWeapon(Sword).mysteryStoneID1);
		}
		finally
		{
			server.Stop();
		}
	}

	// The player's fix soul state as the server keeps it (level 1, no point lit), with the soul pieces given.
	FixSoulPanel OpenFixSoul(int soulPieces)
	{
		Unlock(28);
		// The server's state is sent directly: level 1, nothing lit, with the pieces given.
		server.Send(MessageType.S2C_FIX_SOUL, new FixSoulResponseProto { result = 0, soul = soulPieces, id = 1, soulLevel = 1, soulPoint = 0 });
		Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.fixSoulInfo.soulLevel == 1; }, 300));
		Tap("NavBtn2");
		UIMain.Instance.theLeadingPanel.OnFixSoulBtnClick();
		Assert.Equal(UIState.FixSoulState, UIMain.Instance.RecentUISTate);
		return UIMain.Instance.theFixSoulPanel;
	}

	// From the player's screen the fix soul shows the pieces a point costs; lighting it goes to the server and the
	// lit point shows.
	[Fact]
	public void LightingASoulPointGoesToTheServerAndThePointShowsLit()
	{
		try
		{
			FixSoulPanel panel = OpenFixSoul(10);
			Assert.Equal("10/5", panel.consumeLightPathLabel.text);
			Assert.True(panel.lightPatnBtnGo.activeSelf);
			FixSoulPointTips[] points = panel.theFixSoulLightPathStatus.talentArray;
			Assert.True(points[0].frontierTalentMark.activeSelf);
			Assert.StartsWith(FixSoulConfigManager.TransFixSoulType(1) + "+", panel.theFixSoulLightPathStatus.tipsLabels[0].text);

			panel.OnLightSoulClick();
			Sent(server, Protocal.C2S_FIX_SOUL);
			// After lighting: 10 - 5 = 5 pieces left, point 1 lit, point 2 next.
			server.Send(MessageType.S2C_FIX_SOUL, new FixSoulResponseProto { result = 0, soul = 5, id = 2, soulLevel = 1, soulPoint = 1 });
			Assert.True(Engine.RunUntil(delegate { return panel.consumeLightPathLabel.text == "5/5"; }, 300));
			Assert.True(points[0].activatedTalentMark.activeSelf);
			Assert.True(points[1].frontierTalentMark.activeSelf);
			Assert.Equal("ActivatedLightPath", panel.theFixSoulLightPathStatus.lightPathIcon[0].spriteName);
		}
		finally
		{
			server.Stop();
		}
	}

	// With the six points of level 1 lit the next point is the table's last: its special rewards show the sixth point's.
	[Fact]
	public void TheLastSoulPointShowsTheSpecialRewardsLitBeforeIt()
	{
		try
		{
			FixSoulPanel panel = OpenFixSoul(10);
			// Six points lit and id 7, the table's last row, next.
			server.Send(MessageType.S2C_FIX_SOUL, new FixSoulResponseProto { result = 0, soul = 10, id = 7, soulLevel = 1, soulPoint = 6 });
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.fixSoulInfo.soulID == 7; }, 300));
			Engine.Run(2);
			Assert.Contains("Lv1", panel.specialRewardDescriptionLabel.text);
			Assert.Contains(FixSoulConfigManager.TransFixSoulType(6) + "+10", panel.specialRewardDescriptionLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// Too few soul pieces: lighting is refused with the way to get them, and nothing goes to the server.
	[Fact]
	public void LightingASoulPointNeedsItsSoulPieces()
	{
		try
		{
			FixSoulPanel panel = OpenFixSoul(4);
			// 4 pieces are under the 5 a point costs, so the button is hidden and a tap is
			// refused.
			Assert.False(panel.lightPatnBtnGo.activeSelf);
			panel.OnLightSoulClick();
			Assert.True(Shows(LSCManager.GetLS(LSInfo.您的灵魂碎片不足_首次击败关底BOSS可获得灵魂碎片_是否前往关卡挑战)));
			Engine.Run(10);
			Assert.Null(server.WaitFor((int)Protocal.C2S_FIX_SOUL, 0));
		}
		finally
		{
			server.Stop();
		}
	}

	// The gamble stone button opens the gamble stone; ten gambles go to the server and the stones they give show.
	[Fact]
	public void GamblingTenTimesGoesToTheServerAndTheStonesItGivesShow()
	{
		try
		{
			Unlock(Function_TypeName.磐石塔);
			Tap("SkillBtn" + 13);
			GambleStonePanel panel = UIMain.Instance.theGambleStonePanel;
			Assert.Equal(UIState.GambleStoneState, UIMain.Instance.RecentUISTate);
			Assert.False(panel.resultRoot.activeSelf);
			panel.OnGambleTenTimesBtnClicked();
			GambleStoneRequestProto request = StandInServer.Read<GambleStoneRequestProto>(Sent(server, Protocal.C2S_GAMBLESTONE));
			// Ten gambles, not the one-tap gamble.
			Assert.True(request.isTenGamble);
			Assert.False(request.isOnekeyGamble);
			GambleStoneResponseProto answer = new GambleStoneResponseProto { result = 0 };
			answer.reward.Add(new GambleStoneRewardProto { ms = new MysteryStoneInfoProto { id = 1, stoneId = BlueStone, num = 1 } });
			answer.reward.Add(new GambleStoneRewardProto { ms = new MysteryStoneInfoProto { id = 2, stoneId = PurpleStone, num = 1 } });
			server.Send(MessageType.S2C_GAMBLE_STONE, answer);
			Assert.True(Engine.RunUntil(delegate { return panel.resultRoot.activeSelf; }, 300));
			// One line of "name x num" a stone, in the order of the answer.
			Assert.Equal("Blue stone x 1\nPurple stone x 1\n", panel.resultLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// On the player's screen the hang-up set is picked; its empty weapon slot lists the weapons; the pick goes to the
	// server for that set, and after its answer the set's slot holds it while the general set stays empty.
	[Fact]
	public void TheHangUpSetsEmptySlotTakesAPieceForThatSet()
	{
		try
		{
			Unlock(65);
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 1 });
			Tap("NavBtn2");
			EquipmentHUD hud = UIMain.Instance.theLeadingPanel;
			Assert.True(hud.theEquipmentSetPopUpList.gameObject.activeSelf);
			// The set is picked by the popup's shown text, which is taken from the language table.
			hud.theEquipmentSetPopUpList.value = LSCManager.GetLS(LSInfo.挂机装备);
			Assert.Equal(EquipmentHUD.EquipmentSetType.HangUpEquipment, hud.recentSelectingType);
			Assert.True(hud.dataRootHang.activeSelf);
			UICamera.Click(hud.equipmentSlots[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].gameObject);
			Assert.Equal(UIState.EquipmentListChangeEquipmentState, UIMain.Instance.RecentUISTate);
			EquipmentListPanel change = UIMain.Instance.theEquipmentListPanelForChangingEquipment;
			Assert.True(Engine.RunUntil(delegate { return Row(change, Sword) != null; }, 300));
			UICamera.Click(Row(change, Sword).gameObject);
			IntIntProto request = StandInServer.Read<IntIntProto>(Sent(server, Protocal.C2S_WEAPON_EQUIP_EXTRA));
			// intValue1 is the set, intValue2 the weapon.
			Assert.Equal((int)EquipmentHUD.EquipmentSetType.HangUpEquipment, request.intValue1);
			Assert.Equal(Sword, request.intValue2);
			server.Send(MessageType.S2C_WEAPON_EQUIP_EXTRA_RESULT, new WeaponEquipExtraResponseProto { result = 0, slotId = 1, weaponId = Sword });
			Assert.True(Engine.RunUntil(delegate { return UIMain.Instance.RecentUISTate == UIState.LeadingState; }, 300));
			Assert.Contains(Sword, GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp);
			// A piece set for hang-up is not put on in the general set.
			Assert.Empty(GameData.Instance.playerInfo.equippedWeaponList);
			Assert.Equal(EquipmentHUD.EquipmentSetType.HangUpEquipment, hud.recentSelectingType);
			Assert.False(hud.equipmentSlots[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].greenPlusIcon.activeSelf);
			// The slot's icon sprite is named by the weapon id.
			Assert.Equal(Sword.ToString(), hud.equipmentSlots[GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON - 1].equipmentIcon.spriteName);
		}
		finally
		{
			server.Stop();
		}
	}

	// The hang-up set's stats take the awake powers of its own pieces: the awake sword put on in the general set leaves
	// the hang-up set's ring (and its HP) as it was.
	[Fact]
	public void TheHangUpSetsStatsTakeNoAwakePowerOfTheGeneralSet()
	{
		try
		{
			Unlock(65);
			GiveWeapons(new WeaponProto { id = Sword, lv = 3, rank = 1, awakeLevel = 1 }, new WeaponProto { id = Ring, lv = 3, rank = 1 });
			// The ring goes into the hang-up set by the server's answer alone, with no request.
			server.Send(MessageType.S2C_WEAPON_EQUIP_EXTRA_RESULT, new WeaponEquipExtraResponseProto { result = 0, slotId = 1, weaponId = Ring });
			Assert.True(Engine.RunUntil(delegate { return GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Contains(Ring); }, 300));
			Tap("NavBtn2");
			EquipmentHUD hud = UIMain.Instance.theLeadingPanel;
			hud.theEquipmentSetPopUpList.value = LSCManager.GetLS(LSInfo.挂机装备);
			// Read before the awake sword goes on in the general set, to compare with after.
			string hangHP = hud.vitaNumLabel.text;

			// Equip ends at the main screen, so the player's screen and the hang-up set are picked
			// again.
			Equip(Sword);
			Tap("NavBtn2");
			hud.theEquipmentSetPopUpList.value = LSCManager.GetLS(LSInfo.挂机装备);
			Assert.Equal(hangHP, hud.vitaNumLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}
}
