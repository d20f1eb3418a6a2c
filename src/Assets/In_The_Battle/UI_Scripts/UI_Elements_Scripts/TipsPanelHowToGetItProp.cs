/*
 * Draws one source row in the how-to-get-it list and handles its click. ApplyInfo caches the
 * HowToGetItStruct fields and chooses the icon, the texts and one of three root objects by
 * functionID. ID 9 shows energy against the item's Num, 26/27/29 show as no-jump, 2 and 31 show
 * boss stages, and all others use the access config. OnClick reads which root is active to decide
 * between a "not open" popup and a call back to theHowToGetItPanel. Update and
 * ApplicationForRuneEnergy rewrite the title for the energy and rune cases.
 */
using UnityEngine;

//This kind of prop is a special kind of prop in this tips panel, and it's specifically for HowToGetItWay
public class TipsPanelHowToGetItProp : UICustomProp
{
	public GameObject functionUnlockedRoot;
	public GameObject functionNotUnlockedRoot;
	public GameObject functionNoJumpRoot;
	
	public UISprite functionIcon;
	public UILabel functionTitleLabel;
	public UILabel functionDescriptionLabel;
	
	public TipsPanelHowToGetItPanel theHowToGetItPanel;
	
	/// <summary>
	/// ApplyInfo sets this from the struct type, and ApplicationForRuneEnergy sets it to 20.
	/// OnClick routes on it.
	/// </summary>
	public int functionID = 0;
	
	//logic Variables
	private int difficultyCache = 0;
	private int bigStageIDCacheForDMode = 0;
	private int smallStageIDCache = 0;
	private int dropRateLevelCache = 0;
	
	/// <summary>
	/// Kept so that Update can compare energy again without a new ApplyInfo call.
	/// </summary>
	private C_Item gemEssenceItemCache = null;
	
	//考虑一下多种数据因素
	public void ApplyInfo(HowToGetItStruct inputHowToGetItStruct, C_Item gemEssenceItem)
	{
		functionID = inputHowToGetItStruct.type;
		difficultyCache = inputHowToGetItStruct.difficulty;
		bigStageIDCacheForDMode = inputHowToGetItStruct.bigStageID;
		smallStageIDCache = inputHowToGetItStruct.smallStageID;
		dropRateLevelCache = inputHowToGetItStruct.DropRateLevel;
		
		gemEssenceItemCache = gemEssenceItem;
		
		// The access config is fetched for every ID, but the 2 and 31 branches do not use it.
		ItemConfigManager.AccessConfig tempAccessConfig = ItemConfigManager.GetAccessConfig(functionID);
		if(functionID == 9)//神圣宝石
		{
			double ownedNum = GameData.Instance.playerInfo.Energy;
			functionIcon.spriteName = tempAccessConfig.accessIcon;
			functionTitleLabel.text = tempAccessConfig.accessName;
			functionDescriptionLabel.text = tempAccessConfig.accessDescription;
			
			Debug.Log("拥有 " + ownedNum + ", 需要 " + gemEssenceItem.Num);
			// When owned is at least Num, the plain format key is used, otherwise the red variant.
			// For example, Energy 30 and Num 50 gives "30/50" with the red key.
			if(ownedNum >= gemEssenceItem.Num)
			{
				functionTitleLabel.text += " " + string.Format(LSCManager.GetLS(LSInfo.现有_0_), HelperTools.TranslateDoubleToGString(ownedNum) + "/" + HelperTools.TranslateDoubleToGString(gemEssenceItem.Num));
			}
			else
			{
				functionTitleLabel.text += " " + string.Format(LSCManager.GetLS(LSInfo.现有FF0000_0_), HelperTools.TranslateDoubleToGString(ownedNum) + "/" + HelperTools.TranslateDoubleToGString(gemEssenceItem.Num));
			}
			
			SetAvailability(true);
		}
		else if(functionID == 26 || functionID == 27 || functionID == 29)//为没有途径的掉落，这里屏蔽掉了按钮
		{
			functionIcon.spriteName = tempAccessConfig.accessIcon;
			functionTitleLabel.text = tempAccessConfig.accessName;
			functionDescriptionLabel.text = tempAccessConfig.accessDescription;
			// The no-jump root replaces both availability roots. A click still forwards the ID,
			// and the panel only deregisters for it.
			SetBackToNoJump();
		}
		else if(functionID == 2)
		{
			StageConfigManager.BigStageConfig targetBigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(smallStageIDCache);
			int longID = HelperTools.CalculateNormalStageOpenInfoLongID(difficultyCache, targetBigStageConfig.ID, smallStageIDCache);
			// The boss lock check uses a long ID made from the difficulty, the big stage that owns
			// the small stage, and the small stage itself.
			bool bossUnlocked = GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDStageBossUnlocked(longID);
			
			string difficultyName = HelperTools.GetLevelDifficultName(difficultyCache);
			string stageName = StageConfigManager.GetSmallStageConfig(smallStageIDCache).name;
			
			// Starts at the low text, so any level outside 1–3 also shows as low. A two-part boss
			// entry gets level 2 from the root and shows the middle text.
			string dropRateLevel = LSCManager.GetLS(LSInfo.低概率);
			if(dropRateLevelCache == 1)
			{
				dropRateLevel = LSCManager.GetLS(LSInfo.低概率);
			}
			else if(dropRateLevelCache == 2)
			{
				dropRateLevel = LSCManager.GetLS(LSInfo.中概率);
			}
			else if(dropRateLevelCache == 3)
			{
				dropRateLevel = LSCManager.GetLS(LSInfo.高概率);
			}
			
			// The icon and description are the same either way. Only the title and the active root
			// change, and OnClick later reads that root.
			if(bossUnlocked)
			{
				functionIcon.spriteName = "AccessIcon_Boss";
				functionTitleLabel.text = LSCManager.GetLS(LSInfo.挑战Boss);
				functionDescriptionLabel.text = string.Format(LSCManager.GetLS(LSInfo._难度_掉落), difficultyName, stageName + dropRateLevel);
				SetAvailability(true);
			}
			else
			{
				functionIcon.spriteName = "AccessIcon_Boss";
				functionTitleLabel.text = LSCManager.GetLS(LSInfo.关卡未解锁);
				functionDescriptionLabel.text = string.Format(LSCManager.GetLS(LSInfo._难度_掉落), difficultyName, stageName + dropRateLevel);
				SetAvailability(false);
			}
		}
		else if(functionID == 31)
		{
			StageConfigManager.BigStageConfig targetBigStageConfig = StageConfigManager.GetBigStageConfig(bigStageIDCacheForDMode);
			// Death mode stages are keyed by big stage only, so 0 is passed as the small stage
			// part of the long ID.
			int longID = HelperTools.CalculateNormalStageOpenInfoLongID(difficultyCache, targetBigStageConfig.ID, 0);
			bool bossUnlocked = GameData.Instance.playerInfo.hardStageBossIroIroInfo.IsTargetLongIDOpend(longID);
			
			// While function 58 is locked, the row shows as locked whatever the stage's own state
			// is.
			if(GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(58) == false)
			{
				bossUnlocked = false;
			}
			
			string difficultyName = HelperTools.GetLevelDifficultName(difficultyCache);
			string stageName = StageConfigManager.GetBigStageConfig(bigStageIDCacheForDMode).name;
			string dropRateLevel = LSCManager.GetLS(LSInfo.低概率);
			if(dropRateLevelCache == 1)
			{
				dropRateLevel = LSCManager.GetLS(LSInfo.低概率);
			}
			else if(dropRateLevelCache == 2)
			{
				dropRateLevel = LSCManager.GetLS(LSInfo.中概率);
			}
			else if(dropRateLevelCache == 3)
			{
				dropRateLevel = LSCManager.GetLS(LSInfo.高概率);
			}
			
			if(bossUnlocked)
			{
				functionIcon.spriteName = "AccessIcon_DMode";
				functionTitleLabel.text = LSCManager.GetLS(LSInfo.挑战死亡模式Boss);
				functionDescriptionLabel.text = string.Format(LSCManager.GetLS(LSInfo._难度_掉落), difficultyName, stageName + dropRateLevel);
				SetAvailability(true);
			}
			else
			{
				functionIcon.spriteName = "AccessIcon_DMode";
				functionTitleLabel.text = LSCManager.GetLS(LSInfo.死亡模式关卡未解锁);
				functionDescriptionLabel.text = string.Format(LSCManager.GetLS(LSInfo._难度_掉落), difficultyName, stageName + dropRateLevel);
				SetAvailability(false);
			}
		}
		else
		{
			// Any other ID is drawn from its access config and always shows as available.
			functionIcon.spriteName = tempAccessConfig.accessIcon;
			functionTitleLabel.text = tempAccessConfig.accessName;
			functionDescriptionLabel.text = tempAccessConfig.accessDescription;
			
			SetAvailability(true);
		}
	}
	
	//这个函数和上面的基本重合，是为神圣宝石服务的，目前只有神圣宝石每更新一次正常
	public void Update()
	{
		// Only ID 9 is rebuilt, using the current energy. Rows with any other ID are left
		// unchanged. PropRoot.Update calls this for every row.
		if(functionID == 9)//神圣宝石
		{
			double ownedNum = GameData.Instance.playerInfo.Energy;
			ItemConfigManager.AccessConfig tempAccessConfig = ItemConfigManager.GetAccessConfig(9);
			functionIcon.spriteName = tempAccessConfig.accessIcon;
			functionTitleLabel.text = tempAccessConfig.accessName;
			functionDescriptionLabel.text = tempAccessConfig.accessDescription;
			
			if(ownedNum >= gemEssenceItemCache.Num)
			{
				functionTitleLabel.text += " " + string.Format(LSCManager.GetLS(LSInfo.现有_0_), HelperTools.TranslateDoubleToGString(ownedNum) + "/" + HelperTools.TranslateDoubleToGString(gemEssenceItemCache.Num));
			}
			else
			{
				functionTitleLabel.text += " " + string.Format(LSCManager.GetLS(LSInfo.现有FF0000_0_), HelperTools.TranslateDoubleToGString(ownedNum) + "/" + HelperTools.TranslateDoubleToGString(gemEssenceItemCache.Num));
			}
		}
	}
	
	public void ApplicationForRuneEnergy(C_Item runeItem)
	{
		// Availability follows the lock on function 23. Setting the ID to 20 makes a click forward
		// 20 to the panel, which goes through that same gate. The icon is not changed.
		SetAvailability(GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(23));
		functionID = 20;
		ItemConfigManager.ItemConfig tempItemConfig = ItemConfigManager.GetItemConfig(runeItem.ItemID);
		// The required amount comes from the config's gemValue, not from the item's Num. For
		// example, owned 120 and required 80 gives "120/80" after the tinted label, and owned 50
		// wraps "50/80" in the [FF0000] tag.
		double required = tempItemConfig.gemValue;
		double owned = GameData.Instance.playerInfo.runeMana;
		Debug.Log("拥有 " + owned + ", 需要 " + required);
		if(owned >= required)
		{
			functionTitleLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.符能合成) + " [-]" + HelperTools.TranslateDoubleToGString(owned) + "/" + HelperTools.TranslateDoubleToGString(required);
		}
		else
		{
			functionTitleLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.符能合成) + " [-][FF0000]" + HelperTools.TranslateDoubleToGString(owned) + "/" + HelperTools.TranslateDoubleToGString(required) + "[-]";
		}
		
		functionDescriptionLabel.text = LSCManager.GetLS(LSInfo.熔炼可获得大量符能);
	}
	
	public void SetAvailability(bool inputAvailability)
	{
		// Every availability change also hides the no-jump root, so the two states never overlap.
		functionUnlockedRoot.SetActive(inputAvailability);
		functionNotUnlockedRoot.SetActive(!inputAvailability);
		functionNoJumpRoot.SetActive(false);
	}
	
	public void SetBackToNoJump()
	{
		functionUnlockedRoot.SetActive(false);
		functionNotUnlockedRoot.SetActive(false);
		functionNoJumpRoot.SetActive(true);
	}
	
	public void OnClick()
	{
		// Every ID except 2 and 31 is forwarded to the panel's dispatcher, including the no-jump
		// IDs.
		if(functionID != 2 && functionID != 31)
		{
			theHowToGetItPanel.OnHowToGetItPropClicked(functionID);
		}
		else if(functionID == 2)
		{
			// The lock state chosen in ApplyInfo is read back from the active root instead of
			// being stored separately.
			if(functionNotUnlockedRoot.activeSelf)
			{
				UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.关卡未开启));
			}
			else
			{
				theHowToGetItPanel.OnHowToGetItPropClickedForChallengeBoss(difficultyCache, smallStageIDCache);
			}
		}
		else if(functionID == 31)
		{
			if(functionNotUnlockedRoot.activeSelf)
			{
				UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.关卡未开启));
			}
			else
			{
				theHowToGetItPanel.OnHowToGetItPropClickedForChallengeDModeBoss(difficultyCache, bigStageIDCacheForDMode);
			}
		}
	}
}
