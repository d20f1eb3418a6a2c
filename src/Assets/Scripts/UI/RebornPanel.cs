/*
 * Prepares the reborn screen from the player info. It reads the reborn configs for the current and
 * the next reborn count and the held amount of the first ingredient. It also computes the stats at
 * the current level under each config's attribute multiplier. Two RebornDetailInfo views show the
 * current and next state, and the same numbers are kept in displayInfo. OnRebornBtnClicked checks
 * the level requirement, then either opens the stone purchase with Refresh registered to redraw
 * the panel, or sends the reborn request.
 */
using UnityEngine;

public class RebornPanel : MonoBehaviour 
{
	public UILabel rebornLevelLimitLabel;
	
	public RebornDetailInfo[] renbornDetailInfo;
	
	public RebornDisplayInfo displayInfo;
	
	public GeneralItem firstIngrediantGeneralItem;
	public UILabel firstIngrediantNumLabel;
	
	public GeneralItem secondIngrediantGeneralItem;
	public UILabel secondIngrediantNumLabel;
	
	/// <summary>
	/// Set by ApplyInfo from the ingredient count; OnRebornBtnClicked reads it to choose between
	/// buying stones and reborning.
	/// </summary>
	private bool rebornStoneIsNotEnough;
	
	private C_Item firstIngrediantItemCache = new C_Item();
	private C_Item secondIngrediantItemCache = new C_Item();

	public void ApplyInfo(C_PlayerInfo info)
	{		
		//----初始化转生信息----
		PlayerEXPConfigManager.RebornConfig rebornConfigBefore = PlayerEXPConfigManager.GetRebornConfig(info.rebornTimes);
		// rebornConfigBefore supplies the stone cost and talent points; rebornConfigAfter supplies
		// only the next attribute multiplier.
		PlayerEXPConfigManager.RebornConfig rebornConfigAfter = PlayerEXPConfigManager.GetRebornConfig(info.rebornTimes + 1);
		
		//----初始化材料信息----
		double firstIngrediantNum = info.GetItemNum(50002);
		
		C_Item tempIngrediant = new C_Item();
		tempIngrediant.type = 5;
		tempIngrediant.Num = firstIngrediantNum;
		tempIngrediant.ItemID = 50002;
		
		this.firstIngrediantItemCache = tempIngrediant;
		
		this.firstIngrediantGeneralItem.ApplyInfo(tempIngrediant);
		
		//----初始化等级限制Label信息----
		if(GameData.Instance.playerInfo.Lv/100 <= 0)
		{
			// When Lv / 100 is not above zero, the requirement shown is 100. Otherwise it is
			// (rebornTimes + 1) * 100, e.g. 300 after two reborns, which is the same rule
			// OnRebornBtnClicked enforces.
			this.rebornLevelLimitLabel.text = string.Format(LSCManager.GetLS(LSInfo.等级达到_级), 100);
		}
		else
		{
			this.rebornLevelLimitLabel.text = string.Format(LSCManager.GetLS(LSInfo.等级达到_级), (info.rebornTimes+1) * 100);
		}
			
		
		print("info.rebornTimes= " + info.rebornTimes + " rebornConfigBefore.needRebornStoneNum= " + rebornConfigBefore.needRebornStoneNum + " LV= " + info.Lv + " hp= " + info.playerBattleInfo.HP + " damageAttack= " + info.playerBattleInfo.damageAttack + " rebornConfigBefore.needRebornStoneNum= " + rebornConfigBefore.needRebornStoneNum);
		// E.g. holding 3 with 5 needed gives a negative difference, so the count shows as 3/5
		// inside a red colour tag and the flag is set.
		if(firstIngrediantNum - rebornConfigBefore.needRebornStoneNum >= 0)
		{
			this.firstIngrediantNumLabel.text = firstIngrediantNum.ToString() + "/" + rebornConfigBefore.needRebornStoneNum.ToString();
			this.rebornStoneIsNotEnough = false;
		}
		else
		{
			this.firstIngrediantNumLabel.text = "[FF0000]" + firstIngrediantNum.ToString() + "/" + rebornConfigBefore.needRebornStoneNum.ToString() + "[-]";
			this.rebornStoneIsNotEnough = true;
		}
		
		//----初始化属性信息----
		PlayerBattleInfo tempBattleInfo1 = new PlayerBattleInfo(rebornConfigBefore.attributeMultiplier, info.Lv);		
		// Both stat sets use the current level, so the two columns differ only by the configs'
		// attribute multipliers.
		PlayerBattleInfo tempBattleInfo2 = new PlayerBattleInfo(rebornConfigAfter.attributeMultiplier, info.Lv);
		
		C_TalentSystem tempTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);
		
		this.renbornDetailInfo[0].gameObject.SetActive(true);
		renbornDetailInfo[0].ApplyInfo((info.rebornTimes+1)*100, tempBattleInfo1.HP, tempBattleInfo1.damageAttack, tempTalentSystem.remainTalent, info.rebornTimes);
		// The right column shows level cap, stats and talent one reborn later, with talent raised
		// by the current config's talentPt, e.g. 40 remaining plus 10 gives 50. displayInfo stores
		// exactly these two columns.
		renbornDetailInfo[1].ApplyInfo((info.rebornTimes+2)*100, tempBattleInfo2.HP, tempBattleInfo2.damageAttack, tempTalentSystem.remainTalent + rebornConfigBefore.talentPt, info.rebornTimes+1);
		
		//---初始化成功提示框信息---
		this.displayInfo = new RebornDisplayInfo((info.rebornTimes+1)*100, tempBattleInfo1.HP, tempBattleInfo1.damageAttack, tempTalentSystem.remainTalent, (info.rebornTimes+2)*100, tempBattleInfo2.HP, tempBattleInfo2.damageAttack, tempTalentSystem.remainTalent + rebornConfigBefore.talentPt);
	}
	
	public void HowToGetFirstIngrediant()
	{
		Debug.Log("First");
		
		UIMain.Instance.theTipsPanel.ShowHowToGetIt(this.firstIngrediantItemCache);
	}
	
	public void HowToGetSecondIngrediant()
	{
		Debug.Log("Second");
		
		UIMain.Instance.theTipsPanel.ShowHowToGetIt(this.secondIngrediantItemCache);
	}
	
	public void OnReturnClick()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
	
	public void OnRebornBtnClicked()
	{
		// E.g. with rebornTimes 2 the player needs Lv 300 or higher.
		if((GameData.Instance.playerInfo.rebornTimes + 1) * 100 <= GameData.Instance.playerInfo.Lv)
		{
			if(rebornStoneIsNotEnough){
				// Refresh is registered before the purchase opens so the panel can re-read the
				// stone count after the buy response.
				UIMain.Instance.RegisterBuyTimesServerResponse(this.Refresh);
				UIMain.Instance.OnBuyRebornStoneBtnClicked();
			}
			else
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SEND_HUMAN_REBORN(1);
			}
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.升满才能转生), LSCManager.GetLS(LSInfo.快去升级));
		}
	}
	
	private void Refresh()
	{
		// Rebuilds the whole panel from the live player info, updating the counts, the labels and
		// rebornStoneIsNotEnough.
		this.ApplyInfo(GameData.Instance.playerInfo);
	}
}
