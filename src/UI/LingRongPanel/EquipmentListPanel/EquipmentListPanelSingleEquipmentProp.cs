/*
 * The parameterless ApplyInfo reads the bound EquipmentListPanelItemPropData and picks the weapon
 * form when targetWeapon is set, and the fragment form otherwise. Each form records what OnClick
 * needs: weaponCache for an owned weapon, or a null weaponCache plus crackIDCache for a fragment.
 * OnClick turns a fragment into a zero-count item for the tips window.
 */
using UnityEngine;

// 装备列表中的一件装备: 已有的装备显示装备信息, 未获得的显示碎片进度; 点击交给装备列表
public class EquipmentListPanelSingleEquipmentProp : ImprovedUICustomProp
{
	public GeneralEquipment theGeneralEquipment;
	public UILabel equipmentNameLabel;
	public UILabel equipmentLevelLabel;
	public EquipmentStarRoot theStarRoot;
	public GameObject existingEquipmentRoot;
	public GameObject notExistingEquipmentRoot;
	public UILabel crackNumLabel;

	private C_Weapon weaponCache;
	private int crackIDCache;

	public void ApplyInfo(C_Weapon inputWeapon)
	{
		weaponCache = inputWeapon;
		existingEquipmentRoot.SetActive(true);
		notExistingEquipmentRoot.SetActive(false);
		EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);
		theGeneralEquipment.ApplyInfo(inputWeapon);
		equipmentNameLabel.text = HelperTools.AssembleEquimentName(inputWeapon.rank, config.name, inputWeapon.awakeLevel);
		equipmentLevelLabel.text = inputWeapon.LV.ToString();
		theStarRoot.SetStarNum(inputWeapon.raise);
	}

	public void ApplyInfo(int crackID)
	{
		// With the weapon cleared, OnClick treats this entry as a fragment.
		weaponCache = null;
		crackIDCache = crackID;
		existingEquipmentRoot.SetActive(false);
		notExistingEquipmentRoot.SetActive(true);
		EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(crackID);
		equipmentNameLabel.text = config.name;
		// Shows owned over needed, as in 3/10 when 3 of 10 fragments are held; the owned part goes
		// through TranslateDoubleToGString.
		crackNumLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(crackID)) + "/" + config.needCrackNum;
	}

	protected override void ApplyInfo()
	{
		EquipmentListPanelItemPropData data = RelatedPropData as EquipmentListPanelItemPropData;
		if (data.targetWeapon != null)
		{
			ApplyInfo(data.targetWeapon);
		}
		else
		{
			ApplyInfo(data.crackID);
		}
	}

	public void OnClick()
	{
		if (weaponCache != null)
		{
			thePropRoot.GetComponentInParent<EquipmentListPanel>().OnSinglePropClicked(weaponCache);
		}
		else
		{
			C_Item targetItem = new C_Item();
			// Type 1 matches CombatManager.PrizeTypeEnum.Weapon, which that enum's comment calls
			// an equipment fragment.
			targetItem.type = 1;
			targetItem.ItemID = crackIDCache;
			targetItem.Num = 0;
			UIMain.Instance.ShowTips(targetItem, TipsFromScreenType.EquipmentOrRetinueList);
		}
	}
}
