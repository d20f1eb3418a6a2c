/*
 * Fills and opens a scrollable popup describing one weapon. ApplyInfo activates the object, then
 * sets the name, battle power, fragment count and a type label chosen by an if-chain. It builds
 * one attribute text from four parts: aptitude lines, the bonus string, peak attributes and set
 * info. It places the enchant rows below that text, and lists awakening skills when the Enchant
 * function is unlocked. It then plays the open animation, resets the scroll and registers with the
 * popup manager. OnCloseAnimationFinished hides the panel and deregisters it, so each open is
 * matched by a close.
 */
using UnityEngine;

public class EquipmentInfoPopUp : UIBasePopUpPanel 
{
	public UILabel equipmentNameLabel;
	public UILabel equipmentBattlePowerLabel;
	
	public GeneralEquipment theGeneralEquipment;
	
	public UILabel equipmentTypeLabel;
	public UILabel equipmentAttibuteLabel;
	
	public UILabel recentCrackNumInfoLabel;
	public UILabel recentCrackNumLabel;
	
	
	public EquipmentInfoPopUpEnchantAttributePropRoot theEnchantPropRoot;
	
	public UILabel extraInfoLabel;
	
	public UIScrollView theScrollView;

	 public void ApplyInfo ( C_Weapon targetEquipment )
	{
 		
		gameObject.SetActive(true);
		EquipmentConfigManger.EquipmentConfig itemInfo = EquipmentConfigManger.GetEquipmentConfig( targetEquipment.ItemID );
		BonusBattleInfo bonusInfo = BattleLogic.CalculateSingleEquipmentBonus(targetEquipment,false);
		
 		
		equipmentNameLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank, itemInfo.name, targetEquipment.awakeLevel);
        

		equipmentBattlePowerLabel.text = HelperTools.TranslateBigDecimalToGString( bonusInfo.battlePower );
		
		recentCrackNumInfoLabel.text = LSCManager.GetLS(LSInfo.拥有碎片);
		recentCrackNumLabel.text = GameData.Instance.playerInfo.GetItemNum( itemInfo.crackID ).ToString();
		
		theGeneralEquipment.ApplyInfo( targetEquipment );
		
		// Matches the equipment type against ten enum values. A type that matches none leaves the
		// label with whatever text it showed last.
		if( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Weapon )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.武器);	
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Ring )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.戒指);
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Necklace )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.项链);
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Glove )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.手套);
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.SubHand )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.副手);
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Breastplate )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.护甲);
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Pant )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.裤子);
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Foot )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.鞋子);
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Hat )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.帽子);
		}
		else if ( targetEquipment.equipmentType == (int)HelperTools.EquipmentType.Shoulder )
		{
			equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.肩甲);
		}
		
		
		// make the info ..
		
		string outputString = bonusInfo.GetChineseStringForEquipmentInfo();
		// Adds each stat line only if its base value or its alchemy value is above zero. The base
		// value is shown in the highlight colour, followed by a green "+n" only when alchemy is
		// positive. For example, HP 500 with alchemy 50 gives "500" followed by green "+50". With
		// alchemy 0 it gives only "500".
		string outputStringExtra = LSCManager.GetLS(LSInfo.资质) + "\n\n";
		if (itemInfo.HP>0 || targetEquipment.alchemyAttribute.HP>0)
		{
			outputStringExtra = outputStringExtra + "[ffd995]"+ LSCManager.GetLS(LSInfo.生命) + ": " + itemInfo.HP + "[-]" +(targetEquipment.alchemyAttribute.HP<=0?string.Empty:("[00FF00]+"+targetEquipment.alchemyAttribute.HP))+ "\n";
		}
		if (itemInfo.damage>0|| targetEquipment.alchemyAttribute.damageATK>0)
		{
			outputStringExtra = outputStringExtra + "[ffd995]"+ LSCManager.GetLS(LSInfo.攻击) + ": " + itemInfo.damage + "[-]" +(targetEquipment.alchemyAttribute.damageATK<=0?string.Empty:("[00FF00]+"+targetEquipment.alchemyAttribute.damageATK))+ "\n";
		}
		if (itemInfo.damageReduction>0|| targetEquipment.alchemyAttribute.damageReduction>0)
		{
			outputStringExtra = outputStringExtra + "[ffd995]"+ LSCManager.GetLS(LSInfo.防御) + ": " + itemInfo.damageReduction + "[-]" +(targetEquipment.alchemyAttribute.damageReduction<=0?string.Empty:("[00FF00]+"+targetEquipment.alchemyAttribute.damageReduction))+ "\n";
		}
		if (itemInfo.criticalRate>0|| targetEquipment.alchemyAttribute.criticalRate>0)
		{
			outputStringExtra = outputStringExtra + "[ffd995]"+ LSCManager.GetLS(LSInfo.暴击等级) + ": " + itemInfo.criticalRate + "[-]"+(targetEquipment.alchemyAttribute.criticalRate<=0?string.Empty:("[00FF00]+"+targetEquipment.alchemyAttribute.criticalRate))+ "\n";
		}
		if (itemInfo.criticalDamage>0|| targetEquipment.alchemyAttribute.criticalDamage>0)
		{
			outputStringExtra = outputStringExtra + "[ffd995]"+ LSCManager.GetLS(LSInfo.暴击伤害) + ": " + itemInfo.criticalDamage + "[-]"+(targetEquipment.alchemyAttribute.criticalDamage<=0?string.Empty:("[00FF00]+"+targetEquipment.alchemyAttribute.criticalDamage))+ "\n";
		}
		if (itemInfo.parryRate>0|| targetEquipment.alchemyAttribute.parryRate>0)
		{
			outputStringExtra = outputStringExtra + "[ffd995]"+ LSCManager.GetLS(LSInfo.格挡等级) + ": " + itemInfo.parryRate + "[-]"+(targetEquipment.alchemyAttribute.parryRate<=0?string.Empty:("[00FF00]+"+targetEquipment.alchemyAttribute.parryRate))+ "\n";
		}
		if (itemInfo.parryDamage>0|| targetEquipment.alchemyAttribute.parryDamage>0)
		{
			outputStringExtra = outputStringExtra + "[ffd995]"+ LSCManager.GetLS(LSInfo.格挡减伤) + ": " + itemInfo.parryDamage + "[-]"+(targetEquipment.alchemyAttribute.parryDamage<=0?string.Empty:("[00FF00]+"+targetEquipment.alchemyAttribute.parryDamage))+ "\n";
		}
		
        
		 
		outputStringExtra=outputStringExtra+"\n";
 		// The aptitude block goes in front, so it appears above the bonus attribute text.
 		outputString = outputStringExtra + outputString;
		
		outputString += string.Format( "{0}（{1}）\n\n" ,LSCManager.GetLS(LSInfo.主要属性),LSCManager.GetLS(LSInfo.巅峰) );
		
		// Steps through the enum as integers from Power to Luck inclusive, so the values in that
		// range must be contiguous. Only attributes with a total above zero are listed.
		for(int n = (int)HelperTools.Peak8Attributes.Power; n <= (int)HelperTools.Peak8Attributes.Luck; n++)
		{
			long peakAttributeNum = GameData.Instance.playerInfo.GetSingleWeaponTotalAttribute(targetEquipment, n );
 			if (peakAttributeNum> 0)
			{
				outputString +=  string.Format("[2d87d5]·  {0} +{1}[-]\n\n" , HelperTools.GetPeak8AttributesName( n ) , peakAttributeNum ) ;
			}
			
		}

 		
		
		
		EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetEquipment.rank);
		
		Debug.Log("targetEquipment.rank:"+targetEquipment.rank);
		Debug.Log("config.rarityColorID:"+rankConfig.rarityColorID);
		
			
 
		outputString = outputString + LSCManager.GetLS(LSInfo.套装属性) +"\n\n";
		// Every set entry except the last ends with a newline, so the text has no trailing blank
		// line.
		for(int n = 0; n < targetEquipment.setInfoList.Count; n++)
		{
			if(n==targetEquipment.setInfoList.Count-1){
				outputString	+=	targetEquipment.setInfoList[n].ToStringWithPercentage();
			}else{
			outputString = outputString + targetEquipment.setInfoList[n].ToStringWithPercentage()+" \n";
			}
			
		}
		
	 
		equipmentAttibuteLabel.text = outputString;
		
		
		// Moves the enchant root to just under the attribute text: the label's y minus its printed
		// height. This must run after the label text is assigned, so printedSize reflects the new
		// content.
		theEnchantPropRoot.transform.localPosition = new Vector3( theEnchantPropRoot.transform.localPosition.x , equipmentAttibuteLabel.transform.localPosition.y  -equipmentAttibuteLabel.printedSize.y,0 );
		
 		
		theEnchantPropRoot.ApplyInfo( targetEquipment );
		
		
		string equipmentExtraInfo = string.Empty;
 		
 		
		
		// Awakening skills are shown only once Enchant is unlocked. Otherwise the extra label is
		// emptied and keeps its position.
		if ( GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked( (int)FunctionUnlockManager.FunctionType.Enchant ) == true)
		{
			equipmentExtraInfo += "\n\n\n";
			equipmentExtraInfo = equipmentExtraInfo + LSCManager.GetLS(LSInfo.觉醒技能) + "\n\n";
			for(int n = 0; n < itemInfo.awakePowerIDList.Count; n++)
			{
				
				int awakePowerID = (int)itemInfo.awakePowerIDList[n];
				
				AwakePowerConfigManager.AwakePowerConfig config = AwakePowerConfigManager.GetAwakePowerConfig(awakePowerID);
				
				// Entries below awakeLevel are marked as reached. For example, awakeLevel 2 marks
				// entries 0 and 1.
				equipmentExtraInfo += config.GetDesc( n < targetEquipment.awakeLevel);
				
				equipmentExtraInfo += "\r\n" ;
				
			}
			
			extraInfoLabel.transform.localPosition = theEnchantPropRoot.transform.localPosition + new Vector3(0,-405, 0);
		}
		
				
		extraInfoLabel.text = equipmentExtraInfo;
		
		 
		
		PlayPopUpAnimation();
		// The scroll resets after all content is set, so the popup opens at the top of the full
		// text.
		theScrollView.ResetPosition();
		UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.EquipmentInfoPopUp);
		
	}
	
	
	#region 按钮点击方法
	
	public void Close()
	{
		PlayCloseAnimation();
	}
	
	#endregion
	
	/// <summary>
	/// Runs when the close animation ends. It hides the panel and deregisters it, matching the
	/// registration made in ApplyInfo.
	/// </summary>
	public override void OnCloseAnimationFinished ()
	{
		base.OnCloseAnimationFinished ();
		gameObject.SetActive(false);
		UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.EquipmentInfoPopUp);
	}
}
