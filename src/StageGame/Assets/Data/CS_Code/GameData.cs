/*
 * Holds the client's in-memory game state as one shared GameData object reached through Instance,
 * and applies server results to it through the Handle_ methods. Most weapon and retinue handlers
 * follow one sequence: find the entry by ItemID in playerInfo's lists, overwrite the changed
 * fields, then call playerInfo.CalculateBattleInfo(false), AttributeChangeManager.SetLandMark and
 * the matching theSasayakiSystem check so derived values follow the edit. Item count changes made
 * in the stage scene feed newlyGetItemList, which CombineNewlyGetItemList later folds into
 * observedNewlyGetItemList. Chat lines are kept per tab in send-time order with unread counters,
 * and broadcasts sit in a private list from which GetNewBroadCast picks the highest-weighted
 * entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameData
{
	public SasayakiSystem theSasayakiSystem = new SasayakiSystem();

	public C_PlayerInfo playerInfo = new C_PlayerInfo();

	public bool firstChargePanelEverEntered;

	public bool HookPanelEverOpened;

	public bool NoticeEverShowed;

	public C_UnionDetail unionDetailCache = new C_UnionDetail();

	public C_NormalStageBrief recentNormalStageBrief = new C_NormalStageBrief();

	public C_FunctionUnlock functionUnlock = new C_FunctionUnlock();

	public long characterCreateTime;

	public int sevenDayTargetRecentDay;

	public int sevenDayTargetTargetDay;

	/// <summary>
	/// Unread chat counts indexed by tabId - 1; Handle_ChatContent grows the list with zeros up to
	/// the tab being written, so its length can be shorter than the number of tabs.
	/// </summary>
	public List<int> chatUnReadNumList = new List<int>();

	public C_BossStageBrief recentBossStageBrief = new C_BossStageBrief();

	public List<SkillBossInfo> skillBattleBossInfo;

	public C_Relation Relation;

	public PlayerBattleInfo enemyArenaOpponentBattleInfo = new PlayerBattleInfo();

	public C_PeakBattleResultResponse PVPResult;

	public int peakBattleSpeed;

	public C_SurvivorWaveInfo survivorWave;

	/// <summary>
	/// One inner list per chat tab at index tabId - 1, each sorted by ascending sendTime and capped
	/// at 30 entries by Handle_ChatContent; null until the first chat line arrives or after
	/// InitChatList starts.
	/// </summary>
	public List<List<C_ChatContent>> chatContentList;

	public C_ReceiveChatContentResponse playerSendChat;

	public bool enterNextStageAfterBossBattle;

	public bool bossBattleResultIsWin;

	public C_EndSecretPlaceResponse endSecretPlaceCache;

	public int recentFightingSecretPlaceFloorID;

	public List<C_Item> recentFightingSecretPlaceDropItemList = new List<C_Item>();

	public C_WantedBattleBegin wantedBattleBegin;

	public C_UnionSingleBossInfo unionBossInfo;

	/// <summary>
	/// Positive item gains counted while the stage scene is active, at most one entry per ItemID;
	/// CombineNewlyGetItemList moves them into observedNewlyGetItemList and empties this list.
	/// </summary>
	public List<C_Item> newlyGetItemList = new List<C_Item>();

	/// <summary>
	/// Running totals folded in from newlyGetItemList; GetNewlyItemNum sums both lists, so a gain
	/// counts once whether or not it has been combined yet.
	/// </summary>
	public List<C_Item> observedNewlyGetItemList = new List<C_Item>();

	public int preachingBossID;

	public int preachingBossDifficulty;

	public int preachingBattleExtraBuffValue;

	public C_BeliefGoResult goResult;

	public double newlyGetGoldNum;

	public double newlyGetExpNum;

	public double goblinClickGoldNum;

	public C_TLA_Status timeLimitActivityStatus = new C_TLA_Status();

	public int damageLadderEnemyID;

	public List<int> activitySecKillAlreadyAlertIDList = new List<int>();

	public List<int> activityExchangeAlreadyAlertIDList = new List<int>();

	public int unreadMailNum;

	public int availableAchievement;

	public int availableDailyTaskNum;

	public int availbleSevenDayTargetNum;

	public bool refreshArenaAlert;

	public bool refreshSecretAlert;

	public bool refreshDamageAlert;

	public bool refreshDeathCoinAlert;

	public bool relicFreeRefresh;

	public int agePeakAlert;

	public int agePersonalAlert;

	public int ageServerAlert;

	public int recentAgeID;

	public string recentAgeName;

	public string recentAgeDescription;

	public int recentAgeLeftDay;

	public double recentAgeRate1;

	public double recentAgeRate2;

	public double recentAgeRate3;

	public int guildAffairAlert;

	public int guildAltarAlert;

	public int guildShopAlert;

	public int guildBossAlert;

	public string gameNotice;

	public int difficultyID;

	public int bigStageID;

	public int recentFirstDifficultyForDMode;

	public int recentOperatingDifficultyForDMode;

	public bool inAuditionMode;

	/// <summary>
	/// Broadcasts that GetNewBroadCast chooses from; ReceiveBroadCastInfo replaces the whole list
	/// and Handle_Broadcast_Add appends only IDs not already present.
	/// </summary>
	private List<C_Broadcast> broadCastList = new List<C_Broadcast>();

	/// <summary>
	/// IDs passed to Handle_Broadcast_Remove, kept until ClearBroadCast empties them.
	/// </summary>
	private List<int> broadCastRemoveIDList = new List<int>();

	/// <summary>
	/// Number of broadcasts with a positive play weight found by the last GetNewBroadCast call;
	/// reset to 0 at the start of each call and by ClearBroadCast.
	/// </summary>
	public int recentBroadCastPreasure;

	/// <summary>
	/// Created eagerly when the type is first used, so Instance never returns null.
	/// </summary>
	private static GameData instance = new GameData();

	public static GameData Instance
	{
		get
		{
			return instance;
		}
	}

	/// <summary>
	/// Replaces the shared object with a fresh one; Instance returns the new object afterwards,
	/// while any caller still holding the old reference keeps seeing the old state.
	/// </summary>
	public void ResetGameData()
	{
		GameData.instance = new GameData();
	}

	/// <summary>
	/// Overwrites level and exp with the server values; increaseEXP is not used here.
	/// </summary>
	public void Handle_Human_Level_Experience_Change(int level, double exp, double increaseEXP)
	{
		this.playerInfo.Lv = level;
		this.playerInfo.Exp = exp;
	}

	public void Handle_WEAPON_LEVEL(C_WeaponChange result)
	{
		this.Handle_Weapon_Change(result);
	}

	/// <summary>
	/// Returns the weapon's rank from before the change, or -1 when no weapon in
	/// playerInfo.Weapons.Weapons has the given ID.
	/// </summary>
	public int Handle_WEAPON_RANKUP(C_WeaponChange result)
	{
		return this.Handle_Weapon_Change(result);
	}

	public void Handle_WEAPON_RAISEUP(C_WeaponChange result)
	{
		this.Handle_Weapon_Change(result);
	}

	public void Handle_WEAPON_AWAKECHANGE(C_WeaponChange result)
	{
		this.Handle_Weapon_Change(result);
	}

	/// <summary>
	/// Zeroes every gem slot of the matching weapon in all three weapon lists; the mystery stone
	/// fields are left as they are, and battle info is not recalculated here.
	/// </summary>
	public void ClearTargetWeaponInlay(int weaponId)
	{
		for (int i = 0; i < this.playerInfo.Weapons.Weapons.Count; i++)
		{
			if (this.playerInfo.Weapons.Weapons[i].ItemID == weaponId)
			{
				for (int j = 0; j < this.playerInfo.Weapons.Weapons[i].gemSlotList.Count; j++)
				{
					this.playerInfo.Weapons.Weapons[i].gemSlotList[j] = 0;
				}
			}
		}
		for (int k = 0; k < this.playerInfo.equippedWeaponList.Count; k++)
		{
			if (this.playerInfo.equippedWeaponList[k].ItemID == weaponId)
			{
				for (int l = 0; l < this.playerInfo.equippedWeaponList[k].gemSlotList.Count; l++)
				{
					this.playerInfo.equippedWeaponList[k].gemSlotList[l] = 0;
				}
			}
		}
		for (int m = 0; m < this.playerInfo.notEquipppedWeaponList.Count; m++)
		{
			if (this.playerInfo.notEquipppedWeaponList[m].ItemID == weaponId)
			{
				for (int n = 0; n < this.playerInfo.notEquipppedWeaponList[m].gemSlotList.Count; n++)
				{
					this.playerInfo.notEquipppedWeaponList[m].gemSlotList[n] = 0;
				}
			}
		}
		GameData.instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
	}

	/// <summary>
	/// inlayNum is 1-based: 5 and 6 select the two mystery stone fields, any other value is a
	/// gemSlotList position, so inlayNum 3 writes gemSlotList[2]. The same write is repeated in
	/// each of the three weapon lists, stopping at the first match in each.
	/// </summary>
	public void Handle_WEAPON_INLAY_CHANGE(C_WeaponInlayChange result)
	{
		for (int i = 0; i < this.playerInfo.Weapons.Weapons.Count; i++)
		{
			if (this.playerInfo.Weapons.Weapons[i].ItemID == result.weaponID)
			{
				if (result.inlayNum == 5)
				{
					this.playerInfo.Weapons.Weapons[i].mysteryStoneID1 = result.itemId;
				}
				else if (result.inlayNum == 6)
				{
					this.playerInfo.Weapons.Weapons[i].mysteryStoneID2 = result.itemId;
				}
				else
				{
					this.playerInfo.Weapons.Weapons[i].gemSlotList[result.inlayNum - 1] = result.itemId;
				}
				break;
			}
		}
		for (int j = 0; j < this.playerInfo.equippedWeaponList.Count; j++)
		{
			if (this.playerInfo.equippedWeaponList[j].ItemID == result.weaponID)
			{
				if (result.inlayNum == 5)
				{
					this.playerInfo.equippedWeaponList[j].mysteryStoneID1 = result.itemId;
				}
				else if (result.inlayNum == 6)
				{
					this.playerInfo.equippedWeaponList[j].mysteryStoneID2 = result.itemId;
				}
				else
				{
					this.playerInfo.equippedWeaponList[j].gemSlotList[result.inlayNum - 1] = result.itemId;
				}
				break;
			}
		}
		for (int k = 0; k < this.playerInfo.notEquipppedWeaponList.Count; k++)
		{
			if (this.playerInfo.notEquipppedWeaponList[k].ItemID == result.weaponID)
			{
				if (result.inlayNum == 5)
				{
					this.playerInfo.notEquipppedWeaponList[k].mysteryStoneID1 = result.itemId;
				}
				else if (result.inlayNum == 6)
				{
					this.playerInfo.notEquipppedWeaponList[k].mysteryStoneID2 = result.itemId;
				}
				else
				{
					this.playerInfo.notEquipppedWeaponList[k].gemSlotList[result.inlayNum - 1] = result.itemId;
				}
				break;
			}
		}
		// Recalculation runs after all three lists are written so battle info and the landmark see
		// the new inlay.
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		GameData.instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
	}

	public void Handle_Diamond_Compose(C_DiamondComposeResult result)
	{
		GameData.Instance.playerInfo.Energy = result.diamond;
	}

	/// <summary>
	/// Applies a weapon change to the first matching entry in playerInfo.Weapons.Weapons; a -1 in
	/// level, rank, raise or weaponAwakeLevel, or a null newWeaponAbility, means that field is left
	/// unchanged.
	/// </summary>
	private int Handle_Weapon_Change(C_WeaponChange result)
	{
		int result2 = -1;
		for (int i = 0; i < this.playerInfo.Weapons.Weapons.Count; i++)
		{
			if (this.playerInfo.Weapons.Weapons[i].ItemID == result.weaponID)
			{
				// Captured before the rank is overwritten, so the caller can compare old and new
				// rank.
				result2 = this.playerInfo.Weapons.Weapons[i].rank;
				if (result.level != -1)
				{
					this.playerInfo.Weapons.Weapons[i].LV = result.level;
				}
				if (result.rank != -1)
				{
					this.playerInfo.Weapons.Weapons[i].rank = result.rank;
				}
				if (result.raise != -1)
				{
					this.playerInfo.Weapons.Weapons[i].raise = result.raise;
				}
				if (result.weaponAwakeLevel != -1)
				{
					this.playerInfo.Weapons.Weapons[i].awakeLevel = result.weaponAwakeLevel;
				}
				if (result.newWeaponAbility != null)
				{
					this.playerInfo.Weapons.Weapons[i].gemAbility.CopyFrom(result.newWeaponAbility);
				}
				// A non-empty enchantList is appended whole and newEnchantInfo is ignored;
				// newEnchantInfo is added only when enchantList is empty.
				if (result.enchantList.Count > 0)
				{
					this.playerInfo.Weapons.Weapons[i].enchantInfoList.AddRange(result.enchantList);
				}
				else if (result.newEnchantInfo != null)
				{
					this.playerInfo.Weapons.Weapons[i].enchantInfoList.Add(result.newEnchantInfo);
				}
				break;
			}
		}
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		GameData.instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
		return result2;
	}

	public void Handle_Rune_Compose(C_RuneComposeResult result)
	{
		GameData.instance.playerInfo.runeMana = result.runeMana;
	}

	/// <summary>
	/// For each reported retinue, updates the first retinue with that ItemID and, when its stored
	/// level differs from the new one, records its relatedFormationID in levelUpRetinueList; the
	/// out list is always assigned, empty when nothing changed level.
	/// </summary>
	public void HandleRetinueExpChange(C_RetinueExpChange retinueExpChange, out List<int> levelUpRetinueList)
	{
		levelUpRetinueList = new List<int>();
		for (int i = 0; i < retinueExpChange.retinueExpInfoList.Count; i++)
		{
			for (int j = 0; j < GameData.instance.playerInfo.retinueList.Count; j++)
			{
				if (GameData.instance.playerInfo.retinueList[j].ItemID == retinueExpChange.retinueExpInfoList[i].retinueID)
				{
					if (GameData.instance.playerInfo.retinueList[j].LV != retinueExpChange.retinueExpInfoList[i].level)
					{
						levelUpRetinueList.Add(GameData.instance.playerInfo.retinueList[j].relatedFormationID);
					}
					GameData.instance.playerInfo.retinueList[j].LV = retinueExpChange.retinueExpInfoList[i].level;
					GameData.instance.playerInfo.retinueList[j].Exp = retinueExpChange.retinueExpInfoList[i].exp;
					break;
				}
			}
		}
		GameData.instance.playerInfo.CalculateBattleInfo(false);
	}

	/// <summary>
	/// Writes rune holes 0 to 3 on every retinue with the given ID, so runeInSlotList must already
	/// hold at least four entries.
	/// </summary>
	public void Handle_Retinue_InLayOneKey(C_RetinueInLayOneKey result)
	{
		for (int i = 0; i < GameData.instance.playerInfo.retinueList.Count; i++)
		{
			if (GameData.instance.playerInfo.retinueList[i].ItemID == result.id)
			{
				GameData.instance.playerInfo.retinueList[i].runeInSlotList[0] = result.runeHole0;
				GameData.instance.playerInfo.retinueList[i].runeInSlotList[1] = result.runeHole1;
				GameData.instance.playerInfo.retinueList[i].runeInSlotList[2] = result.runeHole2;
				GameData.instance.playerInfo.retinueList[i].runeInSlotList[3] = result.runeHole3;
			}
		}
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		GameData.instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
	}

	/// <summary>
	/// Stores the new reborn count, recalculates battle info, queues one attribute-change line made
	/// of a fixed text followed by the stamina amount, then refreshes both weapon and retinue
	/// marks.
	/// </summary>
	public void Handle_HUMAN_REBORN(int inputRebornTimes, int recoverStaminaAmount)
	{
		GameData.instance.playerInfo.rebornTimes = inputRebornTimes;
		GameData.instance.playerInfo.CalculateBattleInfo(false);
		AttributeChangeSingleLine item = new AttributeChangeSingleLine("体力恢复" + recoverStaminaAmount.ToString(), null);
		AttributeChangeManager.attributeChangeSingleLineQueue.Enqueue(item);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		GameData.Instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
		GameData.Instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
	}

	/// <summary>
	/// num is the new absolute count, not a delta. Items 29 and 30 are stored in warroridGold and
	/// peakGold and skip everything below. For others num2 holds the gain: holding 3 and receiving
	/// num 5 gives num2 = 2.
	/// </summary>
	public void Handle_ITEM_NUM_CHANGE(int itemID, int num)
	{
		if (itemID == 29)
		{
			this.playerInfo.warroridGold = num;
			return;
		}
		if (itemID == 30)
		{
			this.playerInfo.peakGold = num;
			return;
		}
		bool flag = false;
		double num2 = 0.0;
		int index = -1;
		ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(itemID);
		// The loop does not stop at a match, so with several entries for one ID each is set to num
		// and index holds the last one.
		for (int i = 0; i < this.playerInfo.Items.Items.Count; i++)
		{
			if (this.playerInfo.Items.Items[i].ItemID == itemID)
			{
				num2 = (double)num - this.playerInfo.Items.Items[i].Num;
				this.playerInfo.Items.Items[i].Num = (double)num;
				flag = true;
				index = i;
			}
		}
		// An unknown ID (config ID of -1) or a non-positive count is not added; a known item
		// reported with a positive count is added and its whole count counts as the gain.
		if (!flag)
		{
			if (itemConfig.ID != -1 && num > 0)
			{
				this.playerInfo.Items.Items.Add(new C_Item
				{
					ItemID = itemID,
					Num = (double)num,
					type = itemConfig.itemType
				});
				num2 = (double)num;
			}
		}
		else if (num <= 0)
		{
			// A count of zero or less removes the existing entry instead of storing an empty
			// stack.
			this.playerInfo.Items.Items.RemoveAt(index);
		}
		// Gains are tracked only in the stage scene, and only when positive; losses and changes
		// made elsewhere never reach newlyGetItemList.
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
		{
			if (num2 > 0.0)
			{
				bool flag2 = false;
				for (int i = 0; i < GameData.instance.newlyGetItemList.Count; i++)
				{
					if (GameData.instance.newlyGetItemList[i].ItemID == itemID)
					{
						GameData.instance.newlyGetItemList[i].Num += num2;
						flag2 = true;
					}
				}
				if (!flag2)
				{
					C_Item item = new C_Item();
					item.ItemID = itemID;
					item.Num = num2;
					item.type = itemConfig.itemType;
					GameData.instance.newlyGetItemList.Add(item);
				}
			}
			BattleManager.Instance.UpdateSingleAlertMarks();
		}
		// Items 50001 and 50003 are checked by ID first; only other items fall through to the item
		// type test, where type 3 refreshes weapon marks and type 4 retinue marks.
		if (itemID == 50001)
		{
			GameData.instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
		}
		else if (itemID == 50003)
		{
			GameData.instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
		}
		else if (itemConfig.itemType == 3)
		{
			GameData.instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
		}
		else if (itemConfig.itemType == 4)
		{
			GameData.instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
		}
	}

	/// <summary>
	/// Total count of newly gained items across both the uncombined and the combined list.
	/// </summary>
	public double GetNewlyItemNum()
	{
		double num = 0.0;
		for (int i = 0; i < GameData.Instance.newlyGetItemList.Count; i++)
		{
			num += GameData.Instance.newlyGetItemList[i].Num;
		}
		for (int i = 0; i < GameData.Instance.observedNewlyGetItemList.Count; i++)
		{
			num += GameData.Instance.observedNewlyGetItemList[i].Num;
		}
		return num;
	}

	/// <summary>
	/// Adds each pending entry's Num onto the observed entry with the same ItemID, or moves the
	/// entry object itself into the observed list when none matches, then clears the pending list.
	/// </summary>
	public void CombineNewlyGetItemList()
	{
		for (int i = 0; i < this.newlyGetItemList.Count; i++)
		{
			bool flag = false;
			for (int j = 0; j < this.observedNewlyGetItemList.Count; j++)
			{
				if (this.newlyGetItemList[i].ItemID == this.observedNewlyGetItemList[j].ItemID)
				{
					this.observedNewlyGetItemList[j].Num += this.newlyGetItemList[i].Num;
					flag = true;
				}
			}
			if (!flag)
			{
				this.observedNewlyGetItemList.Add(this.newlyGetItemList[i]);
			}
		}
		this.newlyGetItemList.Clear();
	}

	/// <summary>
	/// A new weapon always starts unequipped and goes into both the full weapon list and the
	/// not-equipped list.
	/// </summary>
	public void Handle_WEAPON_ADD(C_Weapon weapon)
	{
		weapon.Equipped = false;
		this.playerInfo.Weapons.Weapons.Add(weapon);
		this.playerInfo.notEquipppedWeaponList.Add(weapon);
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
	}

	/// <summary>
	/// Moves the weapon from the not-equipped list to the equipped list, first unequipping an
	/// equipped weapon with the same equipmentType so only one weapon per type stays equipped.
	/// </summary>
	public void Handle_WEAPON_EQUIP(int weaponID)
	{
		C_Weapon c_Weapon = new C_Weapon();
		int num = -1;
		for (int i = 0; i < this.playerInfo.notEquipppedWeaponList.Count; i++)
		{
			if (this.playerInfo.notEquipppedWeaponList[i].ItemID == weaponID)
			{
				num = i;
				c_Weapon = this.playerInfo.notEquipppedWeaponList[i];
				c_Weapon.Equipped = true;
			}
		}
		// This scan runs before the new weapon is added, so it can only find the weapon being
		// replaced; Handle_WEAPON_UNEQUIP also recalculates, so battle info is computed twice in
		// this path.
		for (int j = 0; j < this.playerInfo.equippedWeaponList.Count; j++)
		{
			if (this.playerInfo.equippedWeaponList[j].equipmentType == c_Weapon.equipmentType)
			{
				this.Handle_WEAPON_UNEQUIP(this.playerInfo.equippedWeaponList[j].ItemID);
				break;
			}
		}
		// When the ID was not found in the not-equipped list, no lists are moved, but the
		// recalculation and refresh calls below still run.
		if (num != -1)
		{
			this.playerInfo.equippedWeaponList.Add(c_Weapon);
			this.playerInfo.notEquipppedWeaponList.RemoveAt(num);
		}
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		EquipmentConfigManger.UpdateEquipmentENnum();
		GameData.instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
	}

	/// <summary>
	/// Moves a weapon from the equipped list back to the not-equipped list and clears its Equipped
	/// flag; an unknown ID leaves both lists as they are.
	/// </summary>
	public void Handle_WEAPON_UNEQUIP(int weaponID)
	{
		C_Weapon c_Weapon = new C_Weapon();
		int num = -1;
		for (int i = 0; i < this.playerInfo.equippedWeaponList.Count; i++)
		{
			if (this.playerInfo.equippedWeaponList[i].ItemID == weaponID)
			{
				num = i;
				c_Weapon = this.playerInfo.equippedWeaponList[i];
				c_Weapon.Equipped = false;
			}
		}
		if (num != -1)
		{
			this.playerInfo.notEquipppedWeaponList.Add(c_Weapon);
			this.playerInfo.equippedWeaponList.RemoveAt(num);
		}
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		EquipmentConfigManger.UpdateEquipmentENnum();
		GameData.instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
	}

	/// <summary>
	/// Writes the four gem slots 0 to 3 on every matching weapon in the not-equipped and equipped
	/// lists.
	/// </summary>
	public void Handle_Weapon_InLay_OneKey(C_WeaponInlayOneKeyResponse response)
	{
		for (int i = 0; i < this.playerInfo.notEquipppedWeaponList.Count; i++)
		{
			if (this.playerInfo.notEquipppedWeaponList[i].ItemID == response.weaponID)
			{
				this.playerInfo.notEquipppedWeaponList[i].gemSlotList[0] = response.inlay1;
				this.playerInfo.notEquipppedWeaponList[i].gemSlotList[1] = response.inlay2;
				this.playerInfo.notEquipppedWeaponList[i].gemSlotList[2] = response.inlay3;
				this.playerInfo.notEquipppedWeaponList[i].gemSlotList[3] = response.inlay4;
			}
		}
		for (int i = 0; i < this.playerInfo.equippedWeaponList.Count; i++)
		{
			if (this.playerInfo.equippedWeaponList[i].ItemID == response.weaponID)
			{
				this.playerInfo.equippedWeaponList[i].gemSlotList[0] = response.inlay1;
				this.playerInfo.equippedWeaponList[i].gemSlotList[1] = response.inlay2;
				this.playerInfo.equippedWeaponList[i].gemSlotList[2] = response.inlay3;
				this.playerInfo.equippedWeaponList[i].gemSlotList[3] = response.inlay4;
			}
		}
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		GameData.instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
	}

	/// <summary>
	/// Replaces the stored stage detail list with a new list filled from the result.
	/// </summary>
	public void Handle_Stage_Complete(C_StageComplete result)
	{
		GameData.instance.recentNormalStageBrief.normalStageDetailList = new List<C_NormalStageDetail>();
		GameData.instance.recentNormalStageBrief.normalStageDetailList.AddRange(result.detailList);
	}

	/// <summary>
	/// Builds the next stage's open info with zero progress and no boss fought, and stores it only
	/// when its longID is greater than the stored one, so an older result never moves the opened
	/// stage backwards.
	/// </summary>
	public void Handle_BossStageResult(C_StageBossBattleResult proto)
	{
		C_NormalStageOpenInfo c_NormalStageOpenInfo = new C_NormalStageOpenInfo();
		c_NormalStageOpenInfo.rankID = proto.nextRankID;
		c_NormalStageOpenInfo.bigStageId = proto.nextBigStageID;
		c_NormalStageOpenInfo.smallStageId = proto.nextSmallStageID;
		c_NormalStageOpenInfo.process = 0.0;
		c_NormalStageOpenInfo.bossFighted = 0;
		c_NormalStageOpenInfo.longID = HelperTools.CalculateNormalStageOpenInfoLongID(proto.nextRankID, proto.nextBigStageID, proto.nextSmallStageID);
		if (GameData.instance.playerInfo.normalStageInfo.opendStageDetail.longID < c_NormalStageOpenInfo.longID)
		{
			GameData.instance.playerInfo.normalStageInfo.opendStageDetail = c_NormalStageOpenInfo;
		}
		else
		{
			Debug.LogWarning("GameData Handle_BossStageResult called an old stage was opened again ==> donnot need to overwrite openedStageDetail");
		}
	}

	public void Handle_RetinueCompose(C_RetinueComposeResponse result)
	{
		GameData.instance.playerInfo.retinueList.Add(new C_Retinue(result.id));
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		GameData.instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
		UIMain.Instance.UpdateAlerts();
	}

	/// <summary>
	/// Sets every rune slot of the matching retinue to -1; weapon gem slots use 0 as their cleared
	/// value instead.
	/// </summary>
	public void ClearRetinueRuneInLay(C_RetinueChange result)
	{
		for (int i = 0; i < GameData.instance.playerInfo.retinueList.Count; i++)
		{
			if (GameData.instance.playerInfo.retinueList[i].ItemID == result.id)
			{
				for (int j = 0; j < GameData.instance.playerInfo.retinueList[i].runeInSlotList.Count; j++)
				{
					GameData.instance.playerInfo.retinueList[i].runeInSlotList[j] = -1;
				}
			}
		}
	}

	/// <summary>
	/// Returns the retinue's rank from before ApplyRetinueChange, or -1 when no retinue has the ID;
	/// UIMain is null-checked here, unlike in the other retinue handlers.
	/// </summary>
	public int Handle_RetinueChange(C_RetinueChange result)
	{
		int result2 = -1;
		for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
		{
			if (GameData.Instance.playerInfo.retinueList[i].ItemID == result.id)
			{
				result2 = GameData.Instance.playerInfo.retinueList[i].rank;
				GameData.Instance.playerInfo.retinueList[i].ApplyRetinueChange(result);
				break;
			}
		}
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		GameData.instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
		if (UIMain.Instance != null)
		{
			UIMain.Instance.UpdateAlerts();
		}
		return result2;
	}

	/// <summary>
	/// runesHole is used directly as a 0-based index into runeInSlotList, unlike the 1-based
	/// inlayNum for weapons.
	/// </summary>
	public void Handle_Retinue_RuneInLay(C_RetinueRunesInLay result)
	{
		for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
		{
			if (GameData.Instance.playerInfo.retinueList[i].ItemID == result.id)
			{
				GameData.Instance.playerInfo.retinueList[i].runeInSlotList[result.runesHole] = result.runesID;
				break;
			}
		}
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		RetinueConfigManger.UpdateRetinueENnum();
		GameData.instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
		UIMain.Instance.UpdateAlerts();
	}

	/// <summary>
	/// Sets two formation slots in one pass; if formatioin and secondFormation are equal, the
	/// secondID assignment runs later and wins.
	/// </summary>
	public void Handle_RetinueInBattleResult(C_RetinueInBattleResponse result)
	{
		for (int i = 0; i < GameData.instance.playerInfo.retinueFormationList.Count; i++)
		{
			if (GameData.instance.playerInfo.retinueFormationList[i].formationID == result.formatioin)
			{
				GameData.instance.playerInfo.retinueFormationList[i].retinueID = result.id;
			}
			if (GameData.instance.playerInfo.retinueFormationList[i].formationID == result.secondFormation)
			{
				GameData.instance.playerInfo.retinueFormationList[i].retinueID = result.secondID;
			}
		}
		// Attendance state is refreshed before CalculateBattleInfo so the recalculation sees the
		// new formation.
		GameData.instance.playerInfo.RefreshRetinueAttendBattleState();
		this.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
		RetinueConfigManger.UpdateRetinueENnum();
		GameData.instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
		UIMain.Instance.UpdateAlerts();
	}

	public void Handle_AchievementPowerChange(BigDecimal newBattlePower)
	{
		GameData.Instance.playerInfo.maxBattlePower = newBattlePower;
	}

	/// <summary>
	/// Accepting and rejecting both remove the first pending request from that player; adding the
	/// friend is done separately by Handle_SocialFriendAdd.
	/// </summary>
	public void Handle_SocialFriendAccept(int playerID)
	{
		for (int i = 0; i < this.Relation.beFriendRequests.players.Count; i++)
		{
			C_BriefPlayer c_BriefPlayer = this.Relation.beFriendRequests.players[i];
			if (c_BriefPlayer.id == playerID)
			{
				this.Relation.beFriendRequests.players.RemoveAt(i);
				break;
			}
		}
	}

	public void Handle_SocialFriendReject(int playerID)
	{
		for (int i = 0; i < this.Relation.beFriendRequests.players.Count; i++)
		{
			C_BriefPlayer c_BriefPlayer = this.Relation.beFriendRequests.players[i];
			if (c_BriefPlayer.id == playerID)
			{
				this.Relation.beFriendRequests.players.RemoveAt(i);
				break;
			}
		}
	}

	/// <summary>
	/// Appends without checking for an existing entry, so calling this twice for one player lists
	/// them twice.
	/// </summary>
	public void Handle_SocialFriendAdd(C_BriefPlayer player)
	{
		this.Relation.friends.players.Add(player);
	}

	public void Handle_SocialFriendDelete(int playerID)
	{
		for (int i = 0; i < this.Relation.friends.players.Count; i++)
		{
			C_BriefPlayer c_BriefPlayer = this.Relation.friends.players[i];
			if (c_BriefPlayer.id == playerID)
			{
				this.Relation.friends.players.RemoveAt(i);
				break;
			}
		}
	}

	public void Handle_SocialFriendGetReq(C_BriefPlayer player)
	{
		this.Relation.beFriendRequests.players.Add(player);
	}

	public void Handle_RefreshWantedList(C_RefreshWanted result)
	{
		this.playerInfo.wantedInfo.wantedList = result.wantedList;
	}

	/// <summary>
	/// changeType 1 appends the boss, 2 copies hp, attack, killer and share fields onto the first
	/// entry with the same instanceID, 3 removes entries with that instanceID; any other value
	/// changes nothing.
	/// </summary>
	public void Handle_BossInfoChange(C_BossListChange result)
	{
		switch (result.changeType)
		{
		case 1:
			this.playerInfo.wantedInfo.shareList.Add(result.BossInfo);
			break;
		case 2:
			if (this.playerInfo == null)
			{
				return;
			}
			for (int num = 0; num < this.playerInfo.wantedInfo.shareList.Count; num++)
			{
				C_WantedBoss c_WantedBoss = this.playerInfo.wantedInfo.shareList[num];
				if (c_WantedBoss.instanceID == result.BossInfo.instanceID)
				{
					c_WantedBoss.curHp = result.BossInfo.curHp;
					c_WantedBoss.isAttack = result.BossInfo.isAttack;
					c_WantedBoss.killerID = result.BossInfo.killerID;
					c_WantedBoss.killerName = result.BossInfo.killerName;
					c_WantedBoss.isShare = result.BossInfo.isShare;
					break;
				}
			}
			break;
		case 3:
			for (int i = 0; i < this.playerInfo.wantedInfo.shareList.Count; i++)
			{
				C_WantedBoss c_WantedBoss2 = this.playerInfo.wantedInfo.shareList[i];
				if (c_WantedBoss2.instanceID == result.BossInfo.instanceID)
				{
					this.playerInfo.wantedInfo.shareList.RemoveAt(i);
				}
			}
			break;
		}
	}

	/// <summary>
	/// Removes the first shared boss whose instanceID matches, logging each compared pair.
	/// </summary>
	public void Handle_BossOpreate(C_BossOperate result)
	{
		int i = 0;
		while (i < this.playerInfo.wantedInfo.shareList.Count)
		{
			C_WantedBoss c_WantedBoss = this.playerInfo.wantedInfo.shareList[i];
			Debug.Log(c_WantedBoss.instanceID + "  " + result.instanceID);
			if (c_WantedBoss.instanceID == result.instanceID)
			{
				this.playerInfo.wantedInfo.shareList.RemoveAt(i);
				break;
			}
			i++;
		}
	}

	/// <summary>
	/// Keeps the battle start for later use and clears the player's own wanted list when this
	/// player is the boss's finder.
	/// </summary>
	public void Handle_BeginWantedBoss(C_WantedBattleBegin result)
	{
		this.wantedBattleBegin = result;
		if (result.bossInfo.finderID == this.playerInfo.ID)
		{
			this.playerInfo.wantedInfo.wantedList.Clear();
		}
	}

	/// <summary>
	/// The kill count is always updated, but the shared boss entry is removed only when the
	/// reported boss hp is exactly 0.
	/// </summary>
	public void Handle_EndWantedBoss(C_WantedBattleEnd result)
	{
		this.playerInfo.wantedInfo.killNum = result.killNum;
		if (result.bossCurHp == 0)
		{
			for (int i = 0; i < this.playerInfo.wantedInfo.shareList.Count; i++)
			{
				C_WantedBoss c_WantedBoss = this.playerInfo.wantedInfo.shareList[i];
				if (c_WantedBoss.instanceID == result.instanceID)
				{
					this.playerInfo.wantedInfo.shareList.RemoveAt(i);
					break;
				}
			}
		}
	}

	public void Handle_WantedDamageReward(C_WantedDamageReward result)
	{
		this.playerInfo.wantedInfo.alreadyGotList.Add(result.reward.id);
	}

	public void Handle_WantedChallengeTimes(int times)
	{
		this.playerInfo.wantedInfo.diamondTimes = times;
	}

	/// <summary>
	/// Discards all stored chat lines and replays the given list through Handle_ChatContent, which
	/// also raises the unread counts for tabs not on screen.
	/// </summary>
	public void InitChatList(List<C_ReceiveChatContentResponse> chatList)
	{
		this.chatContentList = null;
		foreach (C_ReceiveChatContentResponse current in chatList)
		{
			this.Handle_ChatContent(current);
		}
	}

	/// <summary>
	/// tabId is 1-based: tab 1 uses chatContentList[0]. Missing tab lists are created up to tabId,
	/// then the line is inserted before the first entry with a later sendTime, so equal times keep
	/// arrival order.
	/// </summary>
	public void Handle_ChatContent(C_ReceiveChatContentResponse result)
	{
		int tabId = result.tabId;
		C_ChatContent c_ChatContent = new C_ChatContent();
		c_ChatContent.playerName = result.playerName;
		c_ChatContent.content = result.content;
		c_ChatContent.sendTime = result.sendTime;
		c_ChatContent.playerId = result.playerId;
		if (this.chatContentList == null)
		{
			this.chatContentList = new List<List<C_ChatContent>>();
		}
		while (this.chatContentList.Count < tabId)
		{
			this.chatContentList.Add(new List<C_ChatContent>());
		}
		int i;
		for (i = 0; i < this.chatContentList[tabId - 1].Count; i++)
		{
			if (c_ChatContent.sendTime < this.chatContentList[tabId - 1][i].sendTime)
			{
				this.chatContentList[tabId - 1].Insert(i, c_ChatContent);
				break;
			}
		}
		// Reaching the end of the loop means no later entry exists, so the line is appended at the
		// end, which also covers an empty tab.
		if (i >= this.chatContentList[tabId - 1].Count)
		{
			this.chatContentList[tabId - 1].Add(c_ChatContent);
		}
		// Keeps at most 30 lines per tab by dropping index 0, the earliest; a 31st line removes
		// exactly one.
		if (this.chatContentList[tabId - 1].Count > 30)
		{
			this.chatContentList[tabId - 1].RemoveAt(0);
		}
		if (UIMain.Instance != null)
		{
			ChatPanel theChatPanel = UIMain.Instance.theChatPanel;
			// currentChatType is 0-based, hence the + 1; the open panel is redrawn only when it
			// shows this tab, otherwise the tab's unread count goes up.
			if (theChatPanel != null && theChatPanel.gameObject.activeSelf && (int)theChatPanel.currentChatType + 1 == tabId)
			{
				theChatPanel.ApplyInfo();
			}
			else
			{
				while (this.chatUnReadNumList.Count < tabId)
				{
					this.chatUnReadNumList.Add(0);
				}
				this.chatUnReadNumList[tabId - 1]++;
			}
			if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
			{
				if (theChatPanel != null)
				{
					theChatPanel.UpdateSingleAlertMark();
				}
				UIMain.Instance.UpdateAlerts();
			}
		}
		else
		{
			while (this.chatUnReadNumList.Count < tabId)
			{
				this.chatUnReadNumList.Add(0);
			}
			this.chatUnReadNumList[tabId - 1]++;
		}
	}

	public int GetAllUnReadChatNum()
	{
		int num = 0;
		foreach (int current in this.chatUnReadNumList)
		{
			num += current;
		}
		return num;
	}

	/// <summary>
	/// Replaces the whole broadcast list with the server's set.
	/// </summary>
	public void ReceiveBroadCastInfo(C_WorldBroadcast inputBroadCast)
	{
		this.broadCastList.Clear();
		this.broadCastList.AddRange(inputBroadCast.Broadcasts);
	}

	public void Handle_Broadcast_Add(C_Broadcast inputBroadCast)
	{
		bool flag = false;
		for (int i = 0; i < this.broadCastList.Count; i++)
		{
			if (this.broadCastList[i].BroadcastID == inputBroadCast.BroadcastID)
			{
				flag = true;
			}
		}
		if (!flag)
		{
			this.broadCastList.Add(inputBroadCast);
		}
	}

	/// <summary>
	/// Records the ID and removes every broadcast carrying it.
	/// </summary>
	public void Handle_Broadcast_Remove(int inputBroadcastId)
	{
		this.broadCastRemoveIDList.Add(inputBroadcastId);
		this.broadCastList.RemoveAll((C_Broadcast b) => b.BroadcastID == inputBroadcastId);
	}

	public void ClearBroadCast()
	{
		this.broadCastList.Clear();
		this.broadCastRemoveIDList.Clear();
		this.recentBroadCastPreasure = 0;
	}

	/// <summary>
	/// Picks the broadcast with the highest positive play weight at the current local time, keeping
	/// the first one on ties, and records its play time; returns null when the list is empty or no
	/// weight is above 0.
	/// </summary>
	public C_Broadcast GetNewBroadCast()
	{
		this.recentBroadCastPreasure = 0;
		if (this.broadCastList.Count == 0)
		{
			return null;
		}
		long num = 0L;
		int num2 = -1;
		long localTimeMs = GameTimeManager.instance.Local_MS;
		for (int i = 0; i < this.broadCastList.Count; i++)
		{
			long playWeight = this.broadCastList[i].GetPlayWeight(localTimeMs);
			// Counted separately from the choice below, so recentBroadCastPreasure reports how
			// many broadcasts are waiting, not just the chosen one.
			if (playWeight > 0L)
			{
				this.recentBroadCastPreasure++;
			}
			if (playWeight > num)
			{
				num = playWeight;
				num2 = i;
			}
		}
		if (num2 > -1)
		{
			C_Broadcast kBroadcast = this.broadCastList[num2];
			// Recording the play time on the chosen entry feeds its GetPlayWeight on later calls.
			kBroadcast.RecoradPlayTime(localTimeMs);
			return kBroadcast;
		}
		return null;
	}
}
