/*
 * Shows one piece of equipment in a detail panel and turns its buttons into panel changes or
 * server requests. ApplyInfo caches the weapon and fills the labels and child widgets. It asks
 * CheckGemSlotState for each gem slot's state and then picks either the rank-up button or the
 * one-key inlay button. A gem slot click shows a tip, opens the insert panel, or opens the
 * compound panel; opening the compound panel records the slot and target gem so OnGemComposeResult
 * can send the inlay afterwards. RefreshScreen reloads the weapon from player data by ItemID and
 * applies it again. Update watches the rank-up/inlay button for a two-second hold and then asks to
 * confirm a full awakening.
 */
using UnityEngine;

public class EquipmentDetailPanel : MonoBehaviour 
{
	
	public UILabel battlePowerLabel;
	
	public EquipmentStarRoot theStarRoot;
	public UILabel equipmentNameLabel;
	public UILabel equipmentLevelLabel;
	
	public EquipmentDetailDraggableEquipment theDraggableEquipment;
	public EquipmentDetailGemSlot[] gemSlots;
	public EquipmentDetailMysteryStoneSlot mysteryStoneSlot1;
	public EquipmentDetailMysteryStoneSlot mysteryStoneSlot2;
	public UISprite equipmentIconSprite;
	public UISprite equipmentRaritySprite;
	public UILabel equipmentSetInfoLabel;
	
	public UILabel equipmentAttributeLabel;
	public RetinueAptitudeRoot theAptitudeRoot;
	public UILabel anotherEquipmentAttributeLabel;
	
	
	
	/// <summary>
	/// Weapon that every button handler and gem check acts on. ApplyInfo overwrites it each time it
	/// runs.
	/// </summary>
	private C_Weapon operatingEquipmentCache;
	/// <summary>
	/// Zero-based index of the gem slot last clicked. OnGemComposeResult sends it as a one-based
	/// slot number.
	/// </summary>
	private int operatingGemSlotNum;
	/// <summary>
	/// Gem item id recorded when the compound panel opens, so the inlay sent after composing
	/// targets the same gem.
	/// </summary>
	private int targetGemCompoundIDCache;
	
	public GameObject changeEquipmentBtn;
	/// <summary>
	/// ApplyInfo sets this to the same weapon as operatingEquipmentCache, but
	/// UpdateRecentOperatingEquipmentCache can replace it alone. RefreshScreen,
	/// ApplyInfoUsingCache, OpenEquipmentInfoPopUp and the insert panel read it.
	/// </summary>
	private C_Weapon targetEquipmentCache;
	public bool showChangeEquipmentbtnCache;
	
	/// <summary>
	/// One value per gem slot, returned by CheckGemSlotState and handed to the slot widget to
	/// choose its button.
	/// </summary>
	public enum GemSlotState
	{
		InsertGem,						//已有宝石，需要提供卸载按钮
		DirectInsertAvailable,			//相对应的宝石已有，提供直接镶嵌按钮
		CompoundAndInsertAvailable,		//没有相应的宝石，但却有较小宝石可以供合成，提供合成按钮
		GemEssenceNotEnough,			//相对应的宝石和较小宝石都没有，且npc的精华也无法提供合成，去商店买钻石吧
		NotEvenHaveABaseGem,			//前提是宝石镶嵌到达一定阶级的情况下，连精华都没有的情况。
	}
	
	public EquipmentDetailGemCompoundPanel theGemCompoundPanel;
	public EquipmentDetailGemInsertPanel theGemInsertPanel;
	
	public GameObject rankUpBtnGO;
	public GameObject oneBtnInsertBtnGO;
	
	public SingleAlertMark equipmentAwakeAlertMark;
	public SingleAlertMark equipmentRaiseAlertMark;
	
	public EquipmentDetailEnchantDetailRoot theEnchantDetailRoot;
	
	public GameObject leftArrow;
	public GameObject rightArrow;
 	
	
	/// <summary>
	/// Polls the long press begun by OnRankUpOrOneBtnInlayBtnPress. If the button is still held two
	/// seconds later, a confirmation box appears, and confirming calls OnBtnRankUpImpl. Clearing
	/// needToUpdate limits this to one box per press, and releasing the button early cancels it.
	/// </summary>
	void Update()
	{
		if (needToUpdate)
		{
			if (Time.timeSinceLevelLoad - lastBtnPressTime > 2.0f ) 
			{
				UIMain.Instance.PopUpMessageBox( LSCManager.GetLS(LSInfo.提示),LSCManager.GetLS(LSInfo.您要将这件装备尽可能的觉醒到最高阶吗) ,OnBtnRankUpImpl , null );
				needToUpdate = false;
			}
		}
	}
	
	/// <summary>
	/// Time of the last press, measured with Time.timeSinceLevelLoad, compared in Update.
	/// </summary>
	private float lastBtnPressTime;
	/// <summary>
	/// True only while the button is held and no confirmation has been shown for this press.
	/// </summary>
	private bool needToUpdate;
	
	/// <summary>
	/// Redraws with the weapon and button visibility stored by the previous ApplyInfo.
	/// </summary>
	public void ApplyInfoUsingCache()
	{
		ApplyInfo( targetEquipmentCache,showChangeEquipmentbtnCache );
	}
	
	/// <summary>
	/// targetEquipment must not be null, because every step dereferences it. gemSlots must have no
	/// more entries than either the weapon's gemSlotList or the config's gemSlots.
	/// </summary>
	public  void ApplyInfo( C_Weapon targetEquipment , bool showChangeEquipmentBtn)
	{
		//按钮可行性鉴定模块
		{
			targetEquipmentCache = targetEquipment;
			showChangeEquipmentbtnCache = showChangeEquipmentBtn;
			changeEquipmentBtn.SetActive(showChangeEquipmentBtn);
		}
		
		
		// Must be set before the gem loop and CheckRankUpBtnShowingState, because both read this
		// cache rather than the parameter.
		operatingEquipmentCache = targetEquipment;
		EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);
		
		//部分表框和显示数值
		{
			equipmentLevelLabel.text = targetEquipment.LV.ToString();
			theAptitudeRoot.ApplyInfo(targetEquipment,config);
			theDraggableEquipment.ApplyInfo(targetEquipment);
			
			theStarRoot.SetStarNum( targetEquipment.raise );
		}
		
		
		

		
	
		// Stays true only if every slot comes back as InsertGem, meaning all slots are filled.
		// Only then is tutorial step 27 checked.
		bool noSlotEmptyFlag = true;
		//镶嵌位置
		for(int i =0 ; i < gemSlots.Length; i++)
		{

			
			 
			int targetGemItemID;
			double gemEssenceNumNeeded;
 			GemSlotState theState = CheckGemSlotState(i, out targetGemItemID, out gemEssenceNumNeeded);

			// Slot contents come from the weapon and the required colour from the config, using
			// the same index.
			gemSlots[i].ApplyInfo( targetEquipment.gemSlotList[i] , config.gemSlots[i]);
			gemSlots[i].ApplyGemSlotState( theState , targetGemItemID , gemEssenceNumNeeded);
			
			if (theState != GemSlotState.InsertGem)
			{
				noSlotEmptyFlag = false;
			}
		}

		mysteryStoneSlot1.ApplyInfo(targetEquipment.mysteryStoneID1 , targetEquipment);
		mysteryStoneSlot2.ApplyInfo(targetEquipment.mysteryStoneID2 , targetEquipment);
		
		
	 
		 
		BonusBattleInfo bonusInfo = BattleLogic.CalculateSingleEquipmentBonus(targetEquipment,false);
		
		equipmentAttributeLabel.text = bonusInfo.GetChineseString();
		// 2顯示下一階屬性
		if(targetEquipment.rank>1){
			anotherEquipmentAttributeLabel.text = "[FFD995]"+HelperTools.GetWeaponSpecailEffectChineseString(targetEquipment);
		}else{
			C_Weapon tmpWeapon = new C_Weapon();
			tmpWeapon.Copy(targetEquipment);
			tmpWeapon.rank = 2;
			anotherEquipmentAttributeLabel.text = "[808080]"+HelperTools.GetWeaponSpecailEffectChineseString(tmpWeapon);
		}
	
		string setInfoString = string.Empty;
		
		// Set entries are concatenated with no separator between them.
		for(int i = 0; i < targetEquipment.setInfoList.Count; i++)
		{
			setInfoString += targetEquipment.setInfoList[i].ToString();
		}
		
		equipmentSetInfoLabel.text = setInfoString;
		
		//战斗力修正
		battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(bonusInfo.battlePower);
		
		
		CheckRankUpBtnShowingState();
		
		if (noSlotEmptyFlag)
		{
			 
			TutorialManager.Instance.CheckTutorial(27 , true);
		}
		
		equipmentAwakeAlertMark.ApplyInfo( targetEquipment.canAwake );
		equipmentRaiseAlertMark.ApplyInfo( targetEquipment.canRaise );
		
		theEnchantDetailRoot.ApplyInfo(targetEquipment);

		
		// The arrows for stepping to neighbouring equipment follow the change button's visibility.
		if ( showChangeEquipmentBtn == false)
		{
			leftArrow.SetActive(false);
			rightArrow.SetActive(false);
		}
		else
		{
			leftArrow.SetActive(true);
 			rightArrow.SetActive(true);
		}
				
	}
	
	/// <summary>
	/// Shows rank-up only when every gem slot value is above zero. Any empty slot switches to
	/// one-key inlay instead. For example, slots [12, 0, 5] show inlay. An empty list shows
	/// rank-up.
	/// </summary>
	void CheckRankUpBtnShowingState()
	{
		bool  buttonShown = true;
		for(int i = 0; i < operatingEquipmentCache.gemSlotList.Count; i++)
		{
			if (operatingEquipmentCache.gemSlotList[i] <= 0)
			{
				buttonShown = false;
			}
		}
		 
		rankUpBtnGO.SetActive( buttonShown);
		oneBtnInsertBtnGO.SetActive( !buttonShown );
		
	}
	
	#region ButtonLogics
	public void OnReturnBtnClicked()
	{
		
		UIMain.Instance.ReturnToLastUIState();	
		
	}
	
	public void OnChangeEquipmentBtnClicked()
	{
		UIMain.Instance.FadeToEquipmentListChangeEquipmentPanel( operatingEquipmentCache.equipmentType ,  UIMain.Instance.GetRecentOperatingEquipmentSetType() );
		
	}
	
	public void OnStrengthenBtnClicked()
	{
		UIMain.Instance.FadeToEquipmentStrengthenPanel(operatingEquipmentCache);
	}
	
	public void OnRaiseupBtnClicked()
	{
		// While the Awake function is locked, the click does nothing.
		if ( HelperTools.CheckFunctionUnlocked( (int)FunctionUnlockManager.FunctionType.Awake ) == true)
		{
			UIMain.Instance.FadeToEquipmentRaiseUpPanel(operatingEquipmentCache);
		}
	}
	
	public void OnRankUpOrOneBtnInlayBtnPress()
	{
		lastBtnPressTime = Time.timeSinceLevelLoad;
		needToUpdate = true;
	}
 
	public void OnRankUpOrOneBtnInlayBtnReleased()
	{
		needToUpdate = false;
	}

	
	/// <summary>
	/// Reads the rank config for the current rank and sends a rank-up of 1 only if the player's
	/// reborn count meets it. Otherwise a box shows the required reborn count.
	/// </summary>
	public void OnRankupBtnClicked()
	{	
		EquipmentConfigManger.EquipmentRankConfig config = EquipmentConfigManger.GetEquipmentRankConfig( operatingEquipmentCache.rank );
		
		if ( GameData.Instance.playerInfo.rebornTimes >= config.needPlayerRebornTimes )
		{
			OnRankUpBtnClickedImpl();
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox( LSCManager.GetLS(LSInfo.无法进阶), string.Format( LSCManager.GetLS(LSInfo.转生次数不足_需要_转才能进阶),  config.needPlayerRebornTimes ) );				
		}
	}
	
	#region 一键镶嵌
	
	/// <summary>
	/// Sends the one-key inlay only if at least one slot widget says it leads to that function.
	/// Otherwise it returns without any message. The wait panel is entered before the send.
	/// </summary>
	public void OnOneBtnInsertBtnClicked()
	{
		bool oneInlayAvailable = false;
		
		for (int i = 0; i < gemSlots.Length; i++)
		{
			if (gemSlots[i].thisSlotLeadsToOneBtnInLayFunction() == true)
			{
				oneInlayAvailable = true;
			}
		}
		
		if (oneInlayAvailable == false)
		{
			return;
		}
		
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.Send_WeaponInLayOneKey( operatingEquipmentCache.ItemID , 1);
	}
	
	#endregion
	
	
	void OnRankUpBtnClickedImpl()
	{

		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_WEAPON_RANKUP(operatingEquipmentCache.ItemID, 1);
	}
	
	/// <summary>
	/// Request sent with -1 after the long-press confirmation, which asks to awaken as far as
	/// possible. OnRankUpBtnClickedImpl sends 1 instead.
	/// </summary>
	void OnBtnRankUpImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_WEAPON_RANKUP(operatingEquipmentCache.ItemID, -1);
	}
	
	void UnEquip()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_WEAPON_UNEQUIP ( operatingEquipmentCache.ItemID  );
	}
	
	public void OnChangeBtnClicked()
	{
	}
	
	


	
	
	#endregion
	
	/// <summary>
	/// Checks run in a fixed order: already filled, target gem owned, a lesser gem owned with
	/// enough essence, a lesser gem owned without enough essence, and no gem at all. For example,
	/// with a target gemValue of 300, a lesser gem of 100 and Energy 150, the cost is 200 and
	/// exceeds 150, so the result is GemEssenceNotEnough with 200 returned. With Energy 250 the
	/// result would be CompoundAndInsertAvailable.
	/// </summary>
	private GemSlotState CheckGemSlotState(int gemSlotNo, out int targetGemItemID ,out double outputGemEssenceNumNeeded  )
	{
		//先判定对应宝石孔位是否已经有宝石
		if (operatingEquipmentCache.gemSlotList[gemSlotNo] > 0 )
		{
			// A filled slot needs no gem or essence, so the outs get -1 and 0.
			targetGemItemID = -1;
			outputGemEssenceNumNeeded =0;
			return GemSlotState.InsertGem;
		}
				
		int targetGemItemIDPrel = HelperTools.GetTargetGemNeededForInsert( operatingEquipmentCache , gemSlotNo );
		targetGemItemID = targetGemItemIDPrel;
		outputGemEssenceNumNeeded = 0;
		
		//判定是否拥有相应的宝石
		double targetGemItemOwnedNum = GameData.Instance.playerInfo.GetItemNum( targetGemItemIDPrel  );
		
 		if ( targetGemItemOwnedNum > 0)
		{
			return GemSlotState.DirectInsertAvailable;
		}
		
		// Searches by the slot's required colour from the config, up to the weapon's current rank.
		int gemItemIDSmaller = FindLesserGemForTargetGem( EquipmentConfigManger.GetEquipmentConfig(operatingEquipmentCache.ItemID).gemSlots[ gemSlotNo ] , operatingEquipmentCache.rank);
 		
		if ( gemItemIDSmaller > 0 )
		{
			 
			//拿到两个钻石的数据
			ItemConfigManager.ItemConfig targetGemConfig = ItemConfigManager.GetItemConfig( targetGemItemIDPrel );
			ItemConfigManager.ItemConfig lesserGemConfig = ItemConfigManager.GetItemConfig( gemItemIDSmaller );
			
			double essenceToPay =  targetGemConfig.gemValue - lesserGemConfig.gemValue;
			
			if ( GameData.Instance.playerInfo.Energy >= essenceToPay )
			{
				
				return GemSlotState.CompoundAndInsertAvailable;	
			}
			else
			{
				outputGemEssenceNumNeeded = essenceToPay;
				 
				return GemSlotState.GemEssenceNotEnough;
			}				
		}
		else
		{
			//没有较小的宝石,也不够钱合成。再穷也该买一个买不起会回老家的话真的该买一个的。
			return GemSlotState.NotEvenHaveABaseGem;
		}
		
	}
	/// <summary>
	/// For a filled slot, this shows a tip built from the target gem id for that slot rather than
	/// from the stored slot value. For an empty slot it opens the insert panel if the gem is owned,
	/// or the compound panel if a lesser gem is owned. If neither is owned, it only logs an error.
	/// </summary>
	public void OnGemSlotClicked( int gemSlotNo )
	{
		operatingGemSlotNum = gemSlotNo;
		 
		Debug.LogWarning("OnGemSlotClicked called gemSlotNo = " + gemSlotNo);
		int targetGemItemID = HelperTools.GetTargetGemNeededForInsert( operatingEquipmentCache , gemSlotNo );
		
		if( operatingEquipmentCache.gemSlotList[gemSlotNo] > 0 )
		{
		    C_Item item = new C_Item();
            item.ItemID = targetGemItemID;
			item.type = ItemType.Item_Gem;
            item.Num = 1;
            UIMain.Instance.ShowTips(item, TipsFromScreenType.Reward);
			return;
		}
        //镶嵌新宝石
		EquipmentConfigManger.EquipmentConfig itemInfo = EquipmentConfigManger.GetEquipmentConfig( operatingEquipmentCache.ItemID );
		int requiredColor = itemInfo.gemSlots[ gemSlotNo ];

		Debug.LogWarning("targetGemItemID = " + targetGemItemID);

		double targetGemItemOwnedNum = GameData.Instance.playerInfo.GetItemNum( targetGemItemID  );
		
		if (targetGemItemOwnedNum > 0)
		{
 			theGemInsertPanel.PopUp(targetEquipmentCache, gemSlotNo, targetGemItemID, true);
		}
		else
		{
			int gemItemIDSmaller = FindLesserGemForTargetGem( EquipmentConfigManger.GetEquipmentConfig(operatingEquipmentCache.ItemID).gemSlots[ gemSlotNo ] , operatingEquipmentCache.rank);
			Debug.LogWarning("lesserGemItemID = " + gemItemIDSmaller);
			
			if (gemItemIDSmaller > 0)
			{
				// Must be stored before the compound panel opens; OnGemComposeResult reads it when
				// composing finishes.
				targetGemCompoundIDCache = targetGemItemID;
				theGemCompoundPanel.PopUp(targetGemItemID, gemItemIDSmaller , requiredColor);
			}
			else
			{
				//出现bug
				Debug.LogError("Cannot Find LesserGem Do Nothing");
			}
		}
		
	
	}

	#region GemCompound
	/// <summary>
	/// Checks tiers 1 up to rank-1 in ascending order and returns the first owned gem, which is the
	/// lowest owned tier. For example, rank 4 checks tiers 1, 2 and 3. It returns 0 if none is
	/// owned or if rank is 1 or less.
	/// </summary>
	int FindLesserGemForTargetGem( int colorID , int rank)
	{
		for(int n = 1; n < rank; n++)
		{			
			int gemItemIDSmaller = HelperTools.GetTargetGemNeededForInsert( colorID , n );
			double targetGemItemOwnedNum = GameData.Instance.playerInfo.GetItemNum( gemItemIDSmaller );
			if (targetGemItemOwnedNum > 0)
			{
				return gemItemIDSmaller;
			}
		}
		
		return 0;

	}
	
	/// <summary>
	/// Closes both gem panels, then reloads the weapon from player data by ItemID so the redraw
	/// shows the updated item. The change-button visibility is kept.
	/// </summary>
	public void RefreshScreen()
	{
 
		UIMain.Instance.UpdateAlerts();
		
		theGemInsertPanel.Close();
		theGemCompoundPanel.Close();	//合成宝石窗口
		C_Weapon weaponNeedsToRefreash = GameData.Instance.playerInfo.GetWeapon( targetEquipmentCache.ItemID );
			
		ApplyInfo(weaponNeedsToRefreash , showChangeEquipmentbtnCache);
	}
	
	/// <summary>
	/// The result is not read. After composing, this sends the inlay for the recorded slot,
	/// converted to one-based, and the recorded gem id.
	/// </summary>
	public void OnGemComposeResult( C_DiamondComposeResult result )
	{
		//一个个合成
		NetSender.instance.SEND_WEAPON_DIMAND_INLAY( operatingEquipmentCache.ItemID, operatingGemSlotNum+1 , targetGemCompoundIDCache );
 	}
	
	
	public void OpenEquipmentInfoPopUp()
	{
		UIMain.Instance.theEquipmentInfoPopUp.ApplyInfo( targetEquipmentCache );
	}
	
	
	/// <summary>
	/// Finds the neighbouring weapon by the current weapon's config itemType and redraws with it,
	/// keeping button visibility.
	/// </summary>
	public void OnChangeToLeftEquipmentBtnClicked()
	{
		EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig( operatingEquipmentCache.ItemID ) ;
		
		C_Weapon leftWeapon = HelperTools.GetLeftWeaponOfTargetWeaponType( targetEquipmentConfig.itemType ) ;
		ApplyInfo(leftWeapon, showChangeEquipmentbtnCache);
	}
	
	public void OnChangeToRightEquipmentBtnClicked()
	{
		EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig( operatingEquipmentCache.ItemID ) ;
		
		C_Weapon rightWeapon = HelperTools.GetRightWeaponOfTargetWeaponType( targetEquipmentConfig.itemType ) ;
		ApplyInfo(rightWeapon, showChangeEquipmentbtnCache);
	}
	
	/// <summary>
	/// Replaces only targetEquipmentCache. operatingEquipmentCache keeps the weapon from the last
	/// ApplyInfo.
	/// </summary>
	public void UpdateRecentOperatingEquipmentCache( C_Weapon targetNewWeapon)
	{
		targetEquipmentCache = targetNewWeapon ;
	}
	
	#endregion
}
