/*
 * Shows the equipment resonance popup. Every row is first reset to "not equipped" with a click
 * that shows a message. The highest rank per equipment type is then collected from equipped,
 * retinue, hang-up and peak weapons. Each type with a rank above zero shows that rank and opens
 * its slot on the leading panel when clicked. Finally the popup shows the current and next
 * resonance levels, with their requirements and effects.
 */
using UnityEngine;

public class EquipmentResonancePopUp : UIBasePopUpPanel 
{
	public UILabel recentResonanceLevelLabel;
	public UILabel recentResonanceEffectRequirementLabel;
	public UILabel recentResonanceEffectLabel;
	public UILabel nextResonanceEffectRequirementLabel;
	public UILabel nextResonanceEffectLabel;
	
	public EquipmentOrReinueSOrRSlotProp[] propArray;
	
	public void ApplyInfo()
	{
		gameObject.SetActive(true);
		PlayPopUpAnimation();
		
		//屏幕初始化，所有内容都应该为 无
		for(int i =0; i < propArray.Length;i++)
		{
			// Rows map to equipment types by position, with row i showing type i+1.
			propArray[i].theInfoLabel.text = HelperTools.TranslateEquipmentTypeToString(i+1);
			propArray[i].theValueLabel.text ="[646464]"+ LSCManager.GetLS(LSInfo.未装备);
			propArray[i].RegisterOnClickAction( PopUpTauntMessage , 0);
		}
		
		//信息抓取
		C_PlayerInfo theInfo = GameData.Instance.playerInfo;		
		
		// Ten entries indexed by equipmentType minus one, so types must lie between 1 and 10.
		// propArray needs a row for each type that has a rank.
		System.Collections.Generic.List<int> equipmentGradeList = new System.Collections.Generic.List<int>();//储存每个装备种类的最高品阶
		
		for (int i = 0; i < 10; i++)
		{
			equipmentGradeList.Add(0);
		}
		
		//遍历装备目录
		System.Collections.Generic.List<C_Weapon> allEquipmentList = new System.Collections.Generic.List<C_Weapon>();
		allEquipmentList.AddRange(theInfo.equippedWeaponList);
		allEquipmentList.AddRange(theInfo.GetAllWeaponOnRetinue());
		//增加挂机装备
		allEquipmentList.AddRange(theInfo.equippedWeaponListHangUp);
		allEquipmentList.AddRange(theInfo.equippedWeaponListPeak);
		
		// Keeps the maximum rank per type. For example, rings of rank 3 and 5 give 5. A type with
		// no weapon stays at 0 and keeps its default row.
		for(int i = 0; i < allEquipmentList.Count; i++)
		{
			if (allEquipmentList[i].rank > equipmentGradeList[allEquipmentList[i].equipmentType -1])
			{
				equipmentGradeList[allEquipmentList[i].equipmentType-1] = allEquipmentList[i].rank;
			}
		}
			
		
		//进行屏幕显示部分的数据填充
		for(int i = 0; i < equipmentGradeList.Count; i++)
		{
			if (equipmentGradeList[i]>0)
			{
				propArray[i].theValueLabel.text = HelperTools.TranslateRankIDToAwesomeName( equipmentGradeList[i] );
				propArray[i].RegisterOnClickAction( UIMain.Instance.theLeadingPanel.OnEquipmentSlotClicked ,i+1);
			}
		}
		
		//最后内容
		StarMarkAndResonanceConfigManager.EquipmentResonanceConfig recentConfig = StarMarkAndResonanceConfigManager.GetEquipmentResonanceConfig( theInfo.equipmentResonanceLevel );
		// Reads the config one level above the current one, for the "next" labels.
		StarMarkAndResonanceConfigManager.EquipmentResonanceConfig nextConfig = StarMarkAndResonanceConfigManager.GetEquipmentResonanceConfig( theInfo.equipmentResonanceLevel + 1);
		
		recentResonanceEffectRequirementLabel.text = string.Format( LSCManager.GetLS(LSInfo._件装备达到_) , recentConfig.equipmentNumNeeded , HelperTools.TranslateRankIDToAwesomeName (recentConfig.rankNeeded) );
		recentResonanceEffectLabel.text = AssembleEffectString( recentConfig );
		
		nextResonanceEffectRequirementLabel.text = string.Format( LSCManager.GetLS(LSInfo._件装备达到_) , nextConfig.equipmentNumNeeded , HelperTools.TranslateRankIDToAwesomeName (nextConfig.rankNeeded) );
		nextResonanceEffectLabel.text = AssembleEffectString( nextConfig );
		
		recentResonanceLevelLabel.text = theInfo.equipmentResonanceLevel.ToString();
	}
	
	private string AssembleEffectString( StarMarkAndResonanceConfigManager.EquipmentResonanceConfig targetResonanceConfig )
	{
		// Format arguments are the level, the required rank, and 1 plus the percentage increase.
		// For example, 0.2 is shown as 1.2.
		return string.Format( LSCManager.GetLS(LSInfo.Lv_装备全属性x_) , targetResonanceConfig.resonanceLevel , targetResonanceConfig.rankNeeded, HelperTools.TranslateDoubleToGString(1+targetResonanceConfig.attributePercentageUp));
	}
	
	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}
	
	public override void OnCloseAnimationFinished ()
	{
		base.OnCloseAnimationFinished ();
 		gameObject.SetActive(false);
	}
	
	/// <summary>
	/// The argument is ignored; it exists only to match the row's Action&lt;int&gt; callback.
	/// </summary>
	void PopUpTauntMessage( int forgetIt )
	{
		UIMain.Instance.PopUpSingelBtnMessageBox( LSCManager.GetLS(LSInfo.这个位置没有装备)  , LSCManager.GetLS(LSInfo.快去装备吧));
	}
	
}
