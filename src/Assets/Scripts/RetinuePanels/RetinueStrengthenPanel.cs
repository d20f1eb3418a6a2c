/*
 * Levels a retinue up. ApplyInfo shows level against the player's level cap, HP, dps and hps
 * before and after one level with the gain, and the cost and stock of item 50004. It computes how
 * many levels the current stock buys up to the player level, sets button states, and loads the 3D
 * model. Handlers send level-up requests with count 1 or the computed count, and RefreshScreen
 * re-reads the retinue. Previous and next also push the new retinue to the detail panel through
 * UpdateOperatingRetinueCache, so both panels point at the same one.
 */
using UnityEngine;

public class RetinueStrengthenPanel : MonoBehaviour
{
		public GameObject previousRetinueBtn;
		public GameObject nextRetinueBtn;
		

		public UILabel retinueNameLabel;
		
		public UILabel beforeLevelLabel;
		
		public GameObject hpRootObj;
		public UILabel HPbeforeLabel;
		public UILabel HPAfterLabel;
		public UILabel HPDeltaLabel;
		
		public GameObject dpsRootObj;
		public UILabel dpsBeforeLabel;
		public UILabel dpsAfterLabel;
		public UILabel dpsDeltaLabel;
		
		public GameObject hpsRootObj;
		public UILabel hpsBeforeLabel;
		public UILabel hpsAfterLabel;
		public UILabel hpsDeltaLabel;
		
		public EntourageStarRoot theStarRoot;

		public UILabel costEXPBookLabel;

		public UILabel totalEXPBookLabel;
		
		public UIButton strengthenButton;
		
		public UIButton autoStrengthenButton;
		
		/// <summary>
		/// Every request and refresh takes ItemID and LV from this retinue.
		/// </summary>
		private C_Retinue operatingRetinueCache;
		
		/// <summary>
		/// Levels the auto button will request, computed in ApplyInfo.
		/// </summary>
		private int fastLevelUPTimesCache = 0;
		/// <summary>
		/// Total item 50004 those levels cost, after the last unaffordable level is backed out.
		/// </summary>
		private long totalCostCache = 0;
		
		//圆点提示
		public SingleAlertMark awakeSingleAlertMark;
		
		/// <summary>
		/// Builds a copy at LV+1 so each stat row can show current, next and gain.
		/// </summary>
		public void ApplyInfo(C_Retinue targetRetinue)
		{
				
				operatingRetinueCache = targetRetinue;
				
				RetinueConfigManger.RetinueConfig currentConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
				retinueNameLabel.text = 
				HelperTools.AssembleRetinueName(targetRetinue.rank, currentConfig.prefix + currentConfig.name , targetRetinue.awakeLevel);
			
				
				operatingRetinueCache = targetRetinue;
				
				// Only the copy's level changes, so the before and after stats differ by one
				// level.
				C_Retinue afterStrengthenRetinue = new C_Retinue();
				afterStrengthenRetinue.Copy(targetRetinue);
				afterStrengthenRetinue.LV ++;
				
				BonusBattleInfo fbCurrentBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false);
				BonusBattleInfo fbAfterStrengthenBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(afterStrengthenRetinue, false);
				
				// Shown as retinue level over player level, which is the cap.
				beforeLevelLabel.text = targetRetinue.LV.ToString() + "/" + GameData.Instance.playerInfo.Lv.ToString();
				
				HPbeforeLabel.text = HelperTools.TranslateBigDecimalToGString(fbCurrentBattleInfo.HPBonus);
				HPAfterLabel.text = HelperTools.TranslateBigDecimalToGString(fbAfterStrengthenBattleInfo.HPBonus);
				HPDeltaLabel.text = "[00FF00]+" + HelperTools.TranslateBigDecimalToGString(fbAfterStrengthenBattleInfo.HPBonus - fbCurrentBattleInfo.HPBonus);
				
				//大家生命都一样的时候，这里的+50就隐藏掉吧……
				HPDeltaLabel.color = Color.white;
				// Each stat row is hidden when its gain is not positive; the labels are tinted
				// white so the inline green tag sets the colour.
				hpRootObj.SetActive((fbAfterStrengthenBattleInfo.HPBonus - fbCurrentBattleInfo.HPBonus) > 0);

				dpsBeforeLabel.text = HelperTools.TranslateBigDecimalToGString(fbCurrentBattleInfo.dpsBonus);
				dpsAfterLabel.text = HelperTools.TranslateBigDecimalToGString(fbAfterStrengthenBattleInfo.dpsBonus);
				dpsDeltaLabel.text = "[00FF00]+" + HelperTools.TranslateBigDecimalToGString(fbAfterStrengthenBattleInfo.dpsBonus - fbCurrentBattleInfo.dpsBonus);
				dpsDeltaLabel.color = Color.white;
				dpsRootObj.SetActive((fbAfterStrengthenBattleInfo.dpsBonus - fbCurrentBattleInfo.dpsBonus) > 0);

				hpsBeforeLabel.text = HelperTools.TranslateBigDecimalToGString(fbCurrentBattleInfo.hppsBonus);
				hpsAfterLabel.text = HelperTools.TranslateBigDecimalToGString(fbAfterStrengthenBattleInfo.hppsBonus);
				hpsDeltaLabel.text = "[00FF00]+" + HelperTools.TranslateBigDecimalToGString(fbAfterStrengthenBattleInfo.hppsBonus - fbCurrentBattleInfo.hppsBonus);
				hpsDeltaLabel.color = Color.white;
				hpsRootObj.SetActive((fbAfterStrengthenBattleInfo.hppsBonus - fbCurrentBattleInfo.hppsBonus) > 0);

				theStarRoot.SetStarNum(targetRetinue.raise);
				
				// The cost shown is the config cost for leaving the current level.
				costEXPBookLabel.text = HelperTools.TranslateLongToGString(RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(targetRetinue.LV));
			
				totalEXPBookLabel.text = HelperTools.TranslateLongToGString((long)GameData.Instance.playerInfo.GetItemNum(50004));
				
				totalCostCache = 0;
				
				int tmpLevelCache = targetRetinue.LV;
				
				fastLevelUPTimesCache = 0;
				
				double expBookNum = GameData.Instance.playerInfo.GetItemNum(50004);
			// For LV 10, player Lv 13, costs of 5, 7 and 9, and 14 books, the totals run 5 and 12
			// (both affordable), then 21 exceeds 14 and is backed out to 12, giving 2 levels. The
			// loop never passes the player level.
			for(int i = targetRetinue.LV; i < GameData.Instance.playerInfo.Lv; i ++)
			{		
					long cost = RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(i);
					
					totalCostCache += cost;
					
					// Inside this branch the count is set to levels gained so far.
					if(totalCostCache <= expBookNum)
					{
						
						tmpLevelCache = i + 1;
						
						fastLevelUPTimesCache = tmpLevelCache - targetRetinue.LV;
						
					}
					else
					{
						//赶回去
						totalCostCache -= cost;
						
						break;
					}
			}
				
				// The auto button is enabled only when at least one level is affordable.
				if(fastLevelUPTimesCache > 0)
				{
						autoStrengthenButton.SetState(UIButtonColor.State.Normal, true);
				}
				else
				{
						autoStrengthenButton.SetState(UIButtonColor.State.Disabled, true);
				}
				
				// Single strengthen is gated only by the player level cap, not by book stock.
				bool maintainNormal = targetRetinue.LV + 1 <= GameData.Instance.playerInfo.Lv;
				
				strengthenButton.SetState(maintainNormal ? UIButtonColor.State.Normal : UIButtonColor.State.Disabled, true);
				
				//按键表现
				bool shouldBeChecked = false;
				// Previous and next appear only for retinues whose ItemID is in the formation
				// list.
				for(int i = 0 ; i < GameData.Instance.playerInfo.retinueFormationList.Count; i ++)
				{
						if(targetRetinue.ItemID == GameData.Instance.playerInfo.retinueFormationList[i].retinueID)
						{
								shouldBeChecked = true;
						}
				}
				
				if(shouldBeChecked)
				{
						previousRetinueBtn.SetActive(true);
						
						nextRetinueBtn.SetActive(true);
				}
				else
				{
						previousRetinueBtn.SetActive(false);
						
						nextRetinueBtn.SetActive(false);
				}
				
				//红点
				awakeSingleAlertMark.ApplyInfo(targetRetinue.canAwake);
				
				//=========sky  box调
				LoadingManager.Instance.ShiftSkyBoxToNormalVersion();
				
				//三维展示。。。。
				//prefab名字加载，姿势校正
				LoadingManager.Instance.CreateModelAtModelCamera(currentConfig.relatedPrefabName, currentConfig.YOffest);
		}
		

		/// <summary>
		/// Returns to whichever UI state came before.
		/// </summary>
		public void OnReturnBtnClicked()
		{
				/*该界面作为详细界面子界面的做法检查过了*/
				UIMain.Instance.ReturnToLastUIState();
		}
		
		public void OnAwakeClicked()
		{
			// Opens the awake panel only when HelperTools reports function 60 unlocked.
			if(HelperTools.CheckFunctionUnlocked(60))
			{
				UIMain.Instance.FadeToAwakeDetailPanel(operatingRetinueCache);
			}
		}
		
		/// <summary>
		/// Sends a one-level request for the current level without a client-side book check.
		/// </summary>
		public void OnStrengthenBtnClicked()
		{
						GameMain.instance.EnterWaitServerPanel();
						NetSender.instance.Send_RetinueLevelUp(operatingRetinueCache.ItemID, operatingRetinueCache.LV, 1);
		}
		
		/// <summary>
		/// When no level is affordable, a player level above the retinue's means books are short;
		/// otherwise the retinue is at the cap.
		/// </summary>
		public void OnAutoStrengthenBtnClicked()
		{
				//换了个数字，改了个说法
				
				if(fastLevelUPTimesCache > 0)
				{
							AutoStrengthenImpl();
				}
				else
				{
						if(GameData.Instance.playerInfo.Lv > operatingRetinueCache.LV)
						{
								UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.随从经验书不足) + "[-]");
						}
						else
						{
								UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.已经强化到最高等级) + ", " + LSCManager.GetLS(LSInfo.提升玩家等级以提高上限));
						}
				}
		}
		
		
		
		/// <summary>
		/// Uses the count from the last ApplyInfo, so it depends on that call seeing current stock.
		/// </summary>
		private void AutoStrengthenImpl()
		{
						GameMain.instance.EnterWaitServerPanel();
		
								NetSender.instance.Send_RetinueLevelUp(operatingRetinueCache.ItemID, operatingRetinueCache.LV, fastLevelUPTimesCache);
		}
		
		/// <summary>
		/// Re-reads the retinue by ItemID from player data and reapplies.
		/// </summary>
		public void RefreshScreen()
		{
		
				C_Retinue targetRetinue = GameData.Instance.playerInfo.GetRetinue(operatingRetinueCache.ItemID);
			
				ApplyInfo(targetRetinue);
		}
		
		public void OnBuyExpBookBtnClicked()
		{
				UIMain.Instance.PopUpBuyExpBook();
		}

		/// <summary>
		/// Also updates the detail panel's cache so it tracks the retinue shown here.
		/// </summary>
		public void OnPreviousBtnClicked()
		{
				C_Retinue newRetinue = HelperTools.GetLeftRetinueOfTargetRetinue(operatingRetinueCache);
			
				ApplyInfo(newRetinue);
				
				if(UIMain.Instance.theRetinueDetailPanel != null)
				{
							UIMain.Instance.theRetinueDetailPanel.UpdateOperatingRetinueCache(newRetinue);
				}
		}
		
		public void OnNextBtnClicked()
		{
				C_Retinue newRetinue = HelperTools.GetRightRetinueOfTargetRetinue(operatingRetinueCache);
			
				ApplyInfo(newRetinue);
				
				if(UIMain.Instance.theRetinueDetailPanel != null)
				{
							UIMain.Instance.theRetinueDetailPanel.UpdateOperatingRetinueCache(newRetinue);
				}
		}
		
		//外部修是必要的，不然的话就得翻译数据了……
		public void UpdateOperatingRetinueCache(C_Retinue newRetinue)
		{
				// Changes only the cached retinue, without redrawing the panel.
				operatingRetinueCache = newRetinue;
		}
		
		
}
