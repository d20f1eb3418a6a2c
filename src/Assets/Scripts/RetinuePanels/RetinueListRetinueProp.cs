/*
 * Fills one cell of a retinue list in one of two forms. The owned form shows the portrait, rarity
 * frame, name, level or peak power, stars, rune slots and formation marks. The unowned form is
 * keyed by a crack item and shows owned over needed crack counts with a progress bar. The
 * parameterless ApplyInfo override reads RetinueListItemPropData and picks the owned form when
 * targetRetinue is set, otherwise the crack form. Each form sets inTheFormOfExistingRetinue, and
 * the crack form also caches the crack ID, target retinue ID and crackIsEnough, which OnClick
 * reads to decide between opening the retinue, composing it or showing the crack item's tips.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class RetinueListRetinueProp : ImprovedUICustomProp
{		
		public RetinueListPanel theRetinueListPanel;
		
		public UISprite retinueIcon;
		public UISprite retinueRarityMark;
		public UILabel retinueNameLabel;
		
		//中間偏下的那兩個文字
		public UILabel retinueAptitudeLabel;
		public RetinueAptitudeRoot retinueAptitudeRoot;
		public UILabel retinueLevelLabel;
		
		public UILabel ENNumLabel;
		public GameObject enMark;
		public GameObject existingRetinueRoot;
	
		public EntourageStarRoot theStarRoot;
		
		public GameObject inFormationMark;

		//代表该随从被其他专属随从用着呢
		public GameObject isSpecialRetinueInOtherRetinueMark; 
		
		public EntourageDetailGemSlot[] runeSlotList;
		
		public GameObject notExistingRetinueRoot;
		public UISlider progressSlider;
		public UILabel crackNumLabel;
		public GameObject progressFrontForCrackEnough;
		public GameObject  progressFrontForCrackNotEnough;
		public SingleAlertMark theSingleAlertMark;
		
		//资质篇章（在详细面板上）
		//资质图标
		public UISprite apptitudeMark;
		//专精等级
		public UILabel awakeLevelLabel;
		
		/// <summary>
		/// Set only by the owned form, and handed back to the list panel when the cell is clicked.
		/// </summary>
		public C_Retinue relatedRetinueCache;
		/// <summary>
		/// Set only by the crack form; OnClick uses it both for the compose request and for the
		/// tips item.
		/// </summary>
		public int crackItemIDCache;
		/// <summary>
		/// ID of the retinue config found from the crack item, sent with the compose request.
		/// </summary>
		private int targetRetinueIDCache;
		
		/// <summary>
		/// Not reset by the owned form, but OnClick tests inTheFormOfExistingRetinue first, so an
		/// old value is never read in that form.
		/// </summary>
		private bool crackIsEnough;
		
		private bool inTheFormOfExistingRetinue;
		
		public UILabel retinueAptitudeLabelOnNotExistingRoot;
		
		public GameObject notHaveTitleGO;
		
		/// <summary>
		/// Created on first need and then reused by this cell, only toggled on later calls.
		/// </summary>
		private GameObject shinningEffect;
		
		/// <summary>
		/// isPeak changes four things: the level label shows peak battle power, the EN count comes
		/// from canActiveSetNum, formation membership comes from the pvp formation panel, and the
		/// special mark uses isSpecialRetinueAlreadyInPeakFormation.
		/// </summary>
		public void ApplyInfo(C_Retinue inputInfo, bool isPeak = false)
		{	
				inTheFormOfExistingRetinue = true;
				relatedRetinueCache = inputInfo;
				existingRetinueRoot.SetActive(true);
				notExistingRetinueRoot.SetActive(false);
				
				//用ItemID查找随从的配置文件用的
				RetinueConfigManger.RetinueConfig currentConfig = RetinueConfigManger.GetRetinueConfig(inputInfo.ItemID);
				
				retinueIcon.spriteName = currentConfig.portrait;
				//随从的稀有度等级
				//随从的名字等
				
				RetinueConfigManger.RetinueRankConfig retinueRankConfigCache = RetinueConfigManger.GetRetinueRankConfig(inputInfo.rank);
				
				retinueRarityMark.gameObject.SetActive(true);
				retinueRarityMark.spriteName = "ItemBack_"+ HelperTools.GetRarityName(retinueRankConfigCache.rarityColorID);
				
				//add shining effect here!
				if(retinueRankConfigCache.rarityColorID > 8)
				{
						// Shine appears only when rarityColorID is above 8, so 9 shows it and 8
						// hides any existing one.
						if(shinningEffect == null)
						{
								// The copy is parented beside the rarity mark at the same local
								// position, sized to it and one depth above it, so it draws over
								// the frame.
								shinningEffect = UnityEngine.Object.Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO) as GameObject;
								
								shinningEffect.transform.parent = retinueRarityMark.transform.parent;
								
								shinningEffect.transform.localPosition = retinueRarityMark.transform.localPosition;
								
								shinningEffect.transform.localScale = Vector3.one;
								
								UISprite effectSprite = shinningEffect.GetComponent<UISprite>();
								UISprite bgSprite = retinueRarityMark.GetComponent<UISprite>();
								
								effectSprite.depth = bgSprite.depth + 1;
								effectSprite.width = bgSprite.width;
								effectSprite.height = bgSprite.height;
						}
						else
						{
								shinningEffect.SetActive(true);
						}
						HelperTools.SetShinningEffectColor(shinningEffect, RetinueConfigManger.GetRetinueRankConfig(inputInfo.rank).rarityColorID);
				}
				else
				{
						if(shinningEffect != null)
						{
								shinningEffect.SetActive(false);
						}
				}
				
				
				// Name is built from rank, prefix plus name, and awake level.
				retinueNameLabel.text = 
				HelperTools.AssembleRetinueName(inputInfo.rank, currentConfig.prefix + currentConfig.name , inputInfo.awakeLevel);
				
				retinueAptitudeRoot.ApplyInfo(inputInfo, currentConfig);
				
				// This label is optional on the prefab, so it is written only when assigned.
				if(retinueLevelLabel != null)
				{
						if(!isPeak)
						{
								retinueLevelLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.等级) + "：" + inputInfo.LV + "[-]";
						}
						else
						{
								retinueLevelLabel.text = "[ffd995]" + "巅峰战力：" + HelperTools.TranslateLongToGString(inputInfo.peakBattlePower)  + "[-]";
						}
				}
				
				
				
				// A count of zero or below blanks the label and hides the EN mark.
				int retinueENNum = 0;
				
				if(isPeak)
				{
						retinueENNum = inputInfo.canActiveSetNum;
				}
				else
				{
						retinueENNum = currentConfig.ENnum;
				}
				
				if(retinueENNum > 0)
				{
						ENNumLabel.text = retinueENNum.ToString();
						enMark.SetActive(true);
				}
				else
				{
						ENNumLabel.text = string.Empty;
						enMark.SetActive(false);
				}	
				
				//星级(Raise)
				theStarRoot.SetStarNum(inputInfo.raise);
				// Slots are filled by index from runeInSlotList, so that list needs at least as
				// many entries as runeSlotList.
				for(int i = 0; i < runeSlotList.Length ; i ++)
				{
						runeSlotList[i].ApplyInfo(inputInfo.runeInSlotList[i], -1, false);
				}
				
				// In the two retinue list states the mark follows relatedFormationID, where any
				// value of 0 or more counts as in formation; elsewhere it depends on whether
				// ItemID is in the list from the pvp panel (peak) or the battle simulation left
				// side.
				if(UIMain.Instance.RecentUISTate  == UIState.RetinueListStateForChangingRetinue || UIMain.Instance.RecentUISTate  == UIState.RetinueListState)
				{
						inFormationMark.SetActive(inputInfo.relatedFormationID >= 0 );
				}
				else
				{
						bool shouldBeChecked = false;
						
						List<int> ids;
						if(isPeak)
								ids = UIMain.Instance.pvpFormationPanel.Get2In1RetinueIDs();
						else
								ids = UIMain.Instance.theBattleSimulationPanel.leftSide.GetRecetnShowingRetinueList();
						
						// The scan does not stop at a match; a repeated ID leaves the result
						// unchanged.
						for(int i = 0; i < ids.Count; i ++)
						{
								if(ids[i] == inputInfo.ItemID)
								{
										shouldBeChecked = true;
								}
						}
						
						inFormationMark.SetActive(shouldBeChecked);
				}
								
				// This mark is optional, so it is only set when assigned.
				if(isSpecialRetinueInOtherRetinueMark != null)
				{
						if(isPeak)
								isSpecialRetinueInOtherRetinueMark.SetActive(inputInfo.isSpecialRetinueAlreadyInPeakFormation != 0);
						else
								isSpecialRetinueInOtherRetinueMark.SetActive(inputInfo.isSpecialRetinueInOtherRetinue);
				}
				
				//红点
				if(theSingleAlertMark != null)
				{
						// The alert mark is always hidden for owned retinues; only the crack form
						// can show it.
						theSingleAlertMark.Hide();
				}
				
				// The aptitude sprite is picked from the sum of the three multipliers.
				if(apptitudeMark != null)
				{
						apptitudeMark.gameObject.SetActive(true);
						HelperTools.SetApptitudeMarkSprite(apptitudeMark, currentConfig.hpMultiplier + currentConfig.dpsMultiplier + currentConfig.hpsMultiplier);
				}
				else
				{
						Debug.LogError("apptitudeMark == null");
				}
		}
		
		/// <summary>
		/// Shows an unowned retinue through its crack item; the config is looked up from the crack
		/// ID, not a retinue ID.
		/// </summary>
		public void ApplyInfo(int crackItemID)
		{			
				inTheFormOfExistingRetinue = false;	
				
				crackItemIDCache = crackItemID;
				existingRetinueRoot.SetActive(false);
				notExistingRetinueRoot.SetActive(true);
				
				RetinueConfigManger.RetinueConfig currentConfig =  RetinueConfigManger.GetRetinueConfigForTargetCrack(crackItemID);
				
				if(retinueAptitudeLabelOnNotExistingRoot != null)
				{
						retinueAptitudeLabelOnNotExistingRoot.text = "[ffd995]" + LSCManager.GetLS(LSInfo.资质) + "：" + currentConfig.aptitude+ "[-]";
				}
				
				
				if(currentConfig.ENnum > 0)
				{
					ENNumLabel.text = currentConfig.ENnum.ToString();
					enMark.SetActive(true);
				}
				else
				{
					ENNumLabel.text = string.Empty;
					enMark.SetActive(false);
				}
				
				targetRetinueIDCache = currentConfig .ID;
				
				retinueIcon.spriteName = currentConfig.portrait;
				// No rarity frame here, and the name uses rank 1 and awake level 0 in place of
				// owned values.
				retinueRarityMark.gameObject.SetActive(false);
				
				//灰底不显示背景图左右大的文字都正常
				retinueNameLabel.text = HelperTools.AssembleRetinueName(1, currentConfig.prefix + currentConfig.name, 0);
				
				// Owned count is a double, so the slider division is not integer division; with 30
				// owned and 50 needed the label reads "30/50" and the slider is 0.6.
				double crackNumOwned = GameData.Instance.playerInfo.GetItemNum(crackItemID);
				int crackNumNeeded = (int)(currentConfig.needCrackNum);
				
				crackNumLabel.text = crackNumOwned.ToString() + "/" + crackNumNeeded.ToString();
				
				progressSlider.value = (float)(crackNumOwned / crackNumNeeded);
				
				// Formation and special marks are forced off in this form.
				inFormationMark.SetActive(false);
				if(isSpecialRetinueInOtherRetinueMark != null)
				{
						isSpecialRetinueInOtherRetinueMark.SetActive(false);
				}
				
				// With 30 of 50 this is false, so the not-enough bar front shows and the alert
				// mark is hidden; at 50 of 50 the enough front and the alert appear.
				crackIsEnough = (crackNumOwned >= crackNumNeeded);
				progressFrontForCrackEnough.SetActive(crackIsEnough);
				progressFrontForCrackNotEnough.SetActive(!crackIsEnough);
				
				if(theSingleAlertMark != null)
				{
						if(crackIsEnough)
								theSingleAlertMark.Show();
						else
								theSingleAlertMark.Hide();
				}
				
				// Aptitude mark is hidden in this form.
				if(apptitudeMark != null)
				{
						apptitudeMark.gameObject.SetActive(false);
				}
				
		}
	
	/// <summary>
	/// Owned cells open the retinue, crack cells with enough cracks request compose, and the rest
	/// show tips for the crack item.
	/// </summary>
	public void OnClick()
	{
		if(inTheFormOfExistingRetinue)
		{
				theRetinueListPanel.OnRetinuePropClicked(relatedRetinueCache);
		}
		else if(crackIsEnough)
		{
			theRetinueListPanel.OnRetinuePropClickedForRetinueCompose(crackItemIDCache, targetRetinueIDCache);
		}
		else
		{
			// The tips item carries the crack ID with type 2 and Num 0.
			C_Item targetItem = new C_Item();
			targetItem.type = 2;
			targetItem.ItemID = crackItemIDCache;
			targetItem.Num = 0;
			
			UIMain.Instance.ShowTips(targetItem, TipsFromScreenType.EquipmentOrRetinueList);
			
		}
	}

	/// <summary>
	/// Picks the form from the bound data: a null targetRetinue means the cell represents a crack
	/// item.
	/// </summary>
	protected override void ApplyInfo ()
	{
			//类型转换
			RetinueListItemPropData data = RelatedPropData as RetinueListItemPropData;
		
			if(data.targetRetinue != null)
			{
					ApplyInfo(data.targetRetinue, data.isPeak);
			}
			else
			{
					ApplyInfo(data.crackID);
			}
			
	}
}
