/*
 * Fills the how-to-get-it view for either an equipment type or a specific item, then sends clicks
 * on its source rows to other screens. Each ApplyInfo overload sets up theGeneralItem, the labels
 * and the rune energy row, then passes semicolon-separated source strings to thePropRoot, which
 * builds one TipsPanelHowToGetItProp per source. Those props call back into
 * OnHowToGetItPropClicked or the two challenge-boss handlers. targetEquipmentTypeCache records
 * which overload ran last, and Refresh acts only after the item overload. isFromDetailPanel is
 * kept so the close button can tell theTipsPanel where the view was opened from.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

//This is a complete class for Tips Panel How To Get It Panel
public class TipsPanelHowToGetItPanel : MonoBehaviour
{
	//UI structure
	public TipsPanel theTipsPanel;
	public GeneralItem theGeneralItem;
	public UIScrollView theScrollView;
	public TipsPanelHowToGetItPropRoot thePropRoot;
	public UILabel itemNumLabel;
	public UILabel descriptionLabel;
	
	//Logic Variables
	//Because we want to use the same kind of HowToGetItPanel both in detail panel and on its own, record where we are from.
	private bool isFromDetailPanel = false;
	/// <summary>
	/// Null after the equipment overload. Set by the item overload and read again by Refresh for
	/// the rune energy row.
	/// </summary>
	private C_Item targetItemCache;
	/// <summary>
	/// The item overload stores -1 here and the equipment overload stores the type it was given.
	/// The default of 0 means Refresh does nothing before any fill.
	/// </summary>
	private int targetEquipmentTypeCache;
	
	//A special prop that shows the rune energy owned and needed for rune items.
	public TipsPanelHowToGetItProp runeEnergyItem;
	
#region For External Calls
	public void Show()
	{
		this.gameObject.SetActive(true);
	}
	
	public void Close()
	{
		this.gameObject.SetActive(false);
	}
	
	//这个函数只为符能服务，因为这个界面只有一个符能并且它在稀有紧急的时候需要被刷新
	public void Refresh()
	{
		// Runs only when the last fill set -1, which is the item overload, so an equipment view
		// never gets an owned count or rune energy row from here.
		if(targetEquipmentTypeCache < 0)
		{
			// The owned count is read again from player data, so the label shows changes made
			// since the last fill.
			double ownedNum = GameData.Instance.playerInfo.GetItemNum(theGeneralItem.OperatingItemCache.ItemID);
			itemNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.现有_0_), HelperTools.TranslateDoubleToGString(ownedNum));
			
			//Refresh the rune energy prop
			runeEnergyItem.ApplicationForRuneEnergy(targetItemCache);
			//This prop needs an update to show itself
			thePropRoot.Update();
		}
	}
#endregion
	
#region For Logic Operation
	public void ApplyInfo(int inputEquipmentType)
	{
		// Storing the type and clearing the item cache switches Refresh off for this view, as long
		// as the type is not negative.
		targetEquipmentTypeCache = inputEquipmentType;
		targetItemCache = null;
		Show();
		
		EquipmentSourceConfigManager.EquipmentSourceConfig targetConfig = EquipmentSourceConfigManager.GetEquipmentSource(inputEquipmentType);
		// There is no C_Item here, so the general item is built by hand from the equipment source
		// config. MakePixelPerfect resizes the icon to its sprite.
		theGeneralItem.generalItemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
		theGeneralItem.generalItemIcon.spriteName = targetConfig.equipmentIconInTips;
		theGeneralItem.generalItemIcon.MakePixelPerfect();
		
		// The rarity back is reset and the crack and EN marks are hidden, so nothing from an
		// earlier item fill stays on screen.
		theGeneralItem.theItemRarityBack.spriteName = "ItemBack_White";
		theGeneralItem.nameLabel.text = targetConfig.equipmentName;
		theGeneralItem.crackSprite.SetActive(false);
		theGeneralItem.equipmentENMark.SetActive(false);
		theGeneralItem.retinueENMark.SetActive(false);
		
		// No single item is involved, so no owned count is shown.
		itemNumLabel.text = string.Empty;
		descriptionLabel.text = string.Format(LSCManager.GetLS(LSInfo.您尚未获得可装备的_可通过以下途径获得), targetConfig.equipmentName);
		
		// Only the item overload turns this row back on, and only for type 4.
		runeEnergyItem.gameObject.SetActive(false);
		// Only the plain source list is passed. Each empty boss string splits into one empty
		// entry, and the root skips empty entries, so no boss rows are made.
		thePropRoot.ApplyInfo(targetConfig.itemHowToGetItString, string.Empty, string.Empty, null);
		// Scrolls back to the start after the list content changes.
		theScrollView.ResetPosition();
	}
	
	public void ApplyInfo(C_Item targetItem, bool inputFromDetailPanel)
	{
		// Marks item mode so that Refresh will update the owned count and rune energy.
		targetEquipmentTypeCache = -1;
		
		targetItemCache = targetItem;
		isFromDetailPanel = inputFromDetailPanel;
		Show();
		theGeneralItem.ApplyInfo(targetItem);
		
		// The row is hidden first so that a previous rune item does not leave it visible when the
		// new item is not type 4.
		runeEnergyItem.gameObject.SetActive(false);
		
		// Only types 1–5, 13, 19 and 23 are handled. Any other type is only logged, and the view
		// stays shown with just the general item updated.
		if((targetItem.type >= 1 && targetItem.type <= 5) || (targetItem.type == 23) || (targetItem.type == 19) || (targetItem.type == 13))
		{
			//Using itemConfig.itemType, because right now masteryItem itemConfig.type == configMaterial, we should use itemType
			ItemConfigManager.ItemConfig targetConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);
			
			// For rune items (type 4) the extra row compares owned rune energy with the config's
			// required value.
			if(targetItem.type == 4)
			{
				runeEnergyItem.gameObject.SetActive(true);
				runeEnergyItem.ApplicationForRuneEnergy(targetItem);
			}
			
			List<string> BossList = new List<string>();
			List<string> dModeBossList = new List<string>();
			// Both lists are replaced through the out parameters, so the empty lists made above
			// are discarded.
			HelperTools.FindOutAllDifficultyCanDropTarget(targetConfig.ID, out BossList, out dModeBossList);
			
			// For itemType 1 or 2, the boss source strings are rebuilt from the drop lists instead
			// of being taken from the config. Entries without ':' are dropped and the rest are
			// joined with ';'. For example, ["1:101:3", "x", "2:205"] becomes "1:101:3;2:205".
			if(targetConfig.itemType == 1 || targetConfig.itemType == 2)
			{
				targetConfig.itemHowToGetItFromBossString = string.Empty;
				targetConfig.itemHowToGetItFromDModeBossString = string.Empty;
				
				for(int i = 0; i < BossList.Count; i++)
				{
					if(BossList[i].Contains(":"))
					{
						// The separator is added only when the string already has text, so the
						// result never starts with ';'.
						targetConfig.itemHowToGetItFromBossString += (targetConfig.itemHowToGetItFromBossString.Length != 0 ? ";" : string.Empty) + BossList[i];
					}
				}
				
				for(int i = 0; i < dModeBossList.Count; i++)
				{
					if(dModeBossList[i].Contains(":"))
					{
						targetConfig.itemHowToGetItFromDModeBossString += (targetConfig.itemHowToGetItFromDModeBossString.Length != 0 ? ";" : string.Empty) + dModeBossList[i];
					}
				}
			}
			
			// This applies to every accepted item type. With an empty death mode string, the root
			// adds no type-31 rows.
			if(FunctionVersionManager.Instance.DeathModeAvailable() == false)
			{
				targetConfig.itemHowToGetItFromDModeBossString = string.Empty;
			}
			
			// The item is passed as the gem essence item so that a source 9 row can compare the
			// player's energy with the item's Num.
			thePropRoot.ApplyInfo(targetConfig.itemHowToGetItString, targetConfig.itemHowToGetItFromBossString, targetConfig.itemHowToGetItFromDModeBossString, targetItem);
			double ownedNum = GameData.Instance.playerInfo.GetItemNum(targetItem.ItemID);
			itemNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.现有_0_), HelperTools.TranslateDoubleToGString(ownedNum));
			theGeneralItem.ApplyInfo(targetItem);
			descriptionLabel.text = targetConfig.description;
			theScrollView.ResetPosition();
		}
		else
		{
			// The labels and the prop list keep whatever the previous fill left in them.
			Debug.LogError("ItemType = " + targetItem.type.ToString() + " NotImplemented");
		}
	}
#endregion

#region Button Methods
	public void OnClosedBtnClicked()
	{
		// The flag lets the tips panel go back to the right place when this view closes.
		theTipsPanel.OnTipsHowToGetItPanelCloseBtnClicked(isFromDetailPanel);
	}
	
	/// <summary>
	/// Reached from a type-2 prop that is unlocked. It opens the small-level detail popup for that
	/// difficulty and stage and registers it with the popup manager.
	/// </summary>
	public void OnHowToGetItPropClickedForChallengeBoss(int inputDifficultyID, int inputSmallStageID)
	{
		Debug.LogWarning("OnHowToGetItPropClickedForChallengeBoss called inputDifficlytID = " + inputDifficultyID.ToString() + " inputSmallStageID = " + inputSmallStageID.ToString());
		UIMain.Instance.theSmallLevelDetailPanel.PopUp();
		UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.SmallLevelDetail);
		UIMain.Instance.theSmallLevelDetailPanel.ApplyInfo(inputDifficultyID, inputSmallStageID, false, false);
	}
	
	/// <summary>
	/// Reached from a type-31 prop that is unlocked. It opens the big-level detail popup in death
	/// mode for that difficulty and big stage.
	/// </summary>
	public void OnHowToGetItPropClickedForChallengeDModeBoss(int inputDifficultyID, int inputBigStageID)
	{
		Debug.LogWarning("OnHowToGetItPropClickedForChallengeDModeBoss inputDifficultyID = " + inputDifficultyID.ToString() + " inputBigStageID = " + inputBigStageID.ToString());
		
		UIMain.Instance.theBigLevelSelectDetailPanel.PopUp();
		UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.BigLevelDetail);
		UIMain.Instance.theBigLevelSelectDetailPanel.ApplyInfoForDMode(inputDifficultyID, inputBigStageID);
	}
	
	//To uniform the way of HowToGetItProp Infos.
	public void OnHowToGetItPropClicked(int inputID)
	{
		Debug.LogWarning("TipsPAnelHowToGetItPanel OnHowToGetItPropClicked called inputID = " + inputID.ToString());
		// The tips state is pushed before dispatching. Every branch below that leaves the player
		// on this view or opens only a popup deregisters it again, so the stack entry remains only
		// when a screen change starts.
		UIMain.Instance.RegisterTipsHowToGetInTheStateStack();
		
		//按照设计组的顺序来做
		if(inputID == 1)//道具商店
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			UIMain.Instance.FadeToShopPanel();
		}
		else if(inputID == 3)//竞技场
		{
			// When the function is locked, only the stack entry is undone, and both panels stay
			// open.
			if(HelperTools.CheckFunctionUnlocked(6))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToArenaPanel();
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 4)//破坏王
		{
			if(HelperTools.CheckFunctionUnlocked(8))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				// The waiting panel is shown before the request is sent. No screen change is
				// started here.
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendEnterDamageLadder();
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 5)//盗宝护符商店
		{
			if(HelperTools.CheckFunctionUnlocked(21))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				GameMain.instance.EnterWaitServerPanel();
				// The three arguments are passed exactly as written here to the refresh request.
				NetSender.instance.SendSecretStoreRefresh(2, true, 1);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 6)//哥布林藏宝库
		{
			if(HelperTools.CheckFunctionUnlocked(9))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToUIState(UIState.GoblinsTreasuresState);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 7)//附魔探险
		{
			if(HelperTools.CheckFunctionUnlocked(27))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToUIState(UIState.EnchantingRockCaveExplorationState);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 8)//黑市商人
		{
			if(HelperTools.CheckFunctionUnlocked(26))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToUIState(UIState.BlackMarketeerState);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 9)//神秘所在
		{
			if(HelperTools.CheckFunctionUnlocked(7))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToUIState(UIState.SecretPlaceState);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 10)//每日精力
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			// The request is sent with no unlock check, unlike the gated branches.
			GameMain.instance.EnterWaitServerPanel();
			//Send a VITALITY_GET_INFO
			NetSender.instance.SEND_VITALITY_GET_INFO();
		}
		else if(inputID == 11)//活动
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			GameMain.instance.EnterWaitServerPanel();
			//Send ENTER_ACTIVITY
			NetSender.instance.SEND_ENTER_ACTIVITY();
		}
		else if(inputID == 12)//首冲礼包
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			UIMain.Instance.FadeToUIState(UIState.FirstChargeRewardState);
		}
		else if(inputID == 13)//活动
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			UIMain.Instance.FadeToUIState(UIState.AcvitiyState);
		}
		else if(inputID == 14)//常规关卡
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			UIMain.Instance.FadeToLevelSelectState();
		}
		else if(inputID == 15)//常规关卡
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			UIMain.Instance.FadeToLevelSelectState();
		}
		else if(inputID == 16)//秘宝推图
		{
			if(HelperTools.CheckFunctionUnlocked(40))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToUIState(UIState.GrandSecret);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 17)//竞技场
		{
			if(HelperTools.CheckFunctionUnlocked(6))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToArenaPanel();
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 18)//破坏王
		{
			if(HelperTools.CheckFunctionUnlocked(8))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendEnterDamageLadder();
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 19)//伊特利亚
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			UIMain.Instance.FadeToLevelSelectState();
		}
		else if(inputID == 20)//符能合成
		{
			if(HelperTools.CheckFunctionUnlocked(23))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToUIState(UIState.SmeltState);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 21)//矿区
		{
			if(HelperTools.CheckFunctionUnlocked(22))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToUIState(UIState.MineState);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 22)//通缉任务
		{
			if(HelperTools.CheckFunctionUnlocked(42))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				UIMain.Instance.FadeToUIState(UIState.WantedBossState);
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 23)//查看评分
		{
			if(HelperTools.CheckFunctionUnlocked(43))
			{
				Close();
				theTipsPanel.gameObject.SetActive(false);
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendWishRank();
			}
			else
			{
				UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			}
		}
		else if(inputID == 24)//去转生
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			UIMain.Instance.FadeToRebornPanel();
		}
		else if(inputID == 25)//购买转生石
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			
			// Only a popup follows, so the stack entry is removed first, just as in the locked
			// branches.
			UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			UIMain.Instance.OnBuyRebornStoneBtnClicked();			
		}
		else if(inputID == 26)//xxx成就解锁
		{
			// IDs 26, 27 and 29 only undo the stack entry. Their props are drawn in the no-jump
			// state.
			UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
		}
		else if(inputID == 27)
		{
			UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
		}
		else if(inputID == 28)//经验书商店
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			
			UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
			// Like ID 25, both panels are closed and the entry is deregistered before the popup
			// opens.
			UIMain.Instance.PopUpBuyExpBook();			
		}
		else if(inputID == 29)//xxx任务解锁
		{
			UIMain.Instance.DeRegisterTipsHowToGetInTheStateStack();
		}
		else if(inputID == 30)//装备界面
		{
			Close();
			theTipsPanel.gameObject.SetActive(false);
			// This branch has no unlock check.
			UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
		}
	}
#endregion
}
