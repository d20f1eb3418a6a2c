/*
 * Fills one side of the raise comparison from a C_Weapon: the equipment icon, name with rank and
 * awake level, star count from raise, level, and the attribute text from the bonus BattleLogic
 * computes for that single weapon. EquipmentRaisePanel calls it with the live weapon and with the
 * raised copy.
 */
using UnityEngine;

public class EquipmentRaisePanelEquipmentDetail : MonoBehaviour {

		public GeneralEquipment theGeneralEquipment;
		public UILabel equipmentNameLabel;
		public EquipmentStarRoot theStarRoot;
		public UILabel equipmentLevelLabel;
		public UILabel equimentAttributeLabel;
	
		public void ApplyInfo(C_Weapon targetWeapon)
		{
				EquipmentConfigManger.EquipmentConfig equipmentConfigCache = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
				theGeneralEquipment.ApplyInfo(targetWeapon);
				equipmentNameLabel.text = HelperTools.AssembleEquimentName(targetWeapon.rank, equipmentConfigCache.name,targetWeapon.awakeLevel);
				theStarRoot.SetStarNum(targetWeapon.raise);
				equipmentLevelLabel.text = targetWeapon.LV.ToString();
				BonusBattleInfo tempBonus = BattleLogic.CalculateSingleEquipmentBonus(targetWeapon,false);
				equimentAttributeLabel.text = tempBonus.GetChineseString();
		}
}
