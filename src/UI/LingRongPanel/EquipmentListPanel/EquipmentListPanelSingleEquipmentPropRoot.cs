/*
 * Feeds a list of EquipmentListPanelItemPropData to the base scrolling list. It also finds a built
 * prop by equipment id or by fragment id.
 */
using UnityEngine;
using System.Collections.Generic;

// 装备列表的滚动列表
public class EquipmentListPanelSingleEquipmentPropRoot : ImprovedUICustomPropRoot
{
	public void ApplyInfo(List<EquipmentListPanelItemPropData> inputDataList)
	{
		propDataArray = new ImprovedUICustomPropData[inputDataList.Count];
		for (int i = 0; i < propDataArray.Length; i++)
		{
			propDataArray[i] = inputDataList[i];
		}
		CreateProp(inputDataList.Count);
	}

	public Transform GetTransformForEquipmentID(int inputEquipmentID)
	{
		for (int i = 0; i < propObejctArray.Length; i++)
		{
			EquipmentListPanelItemPropData data = propObejctArray[i].RelatedPropData as EquipmentListPanelItemPropData;
			// Only owned-weapon entries are compared; fragment entries, whose targetWeapon is
			// null, are skipped.
			if (data != null && data.targetWeapon != null && data.targetWeapon.ItemID == inputEquipmentID)
			{
				return propObejctArray[i].transform;
			}
		}
		// With no match, the first prop's transform is returned.
		return propObejctArray[0].transform;
	}

	public Transform GetTransformForEquipmentCrackID(int inputEquipmentCrackID)
	{
		for (int i = 0; i < propObejctArray.Length; i++)
		{
			EquipmentListPanelItemPropData data = propObejctArray[i].RelatedPropData as EquipmentListPanelItemPropData;
			// Only entries without a weapon are compared by crackID.
			if (data != null && data.targetWeapon == null && data.crackID == inputEquipmentCrackID)
			{
				return propObejctArray[i].transform;
			}
		}
		return propObejctArray[0].transform;
	}

	public void Tutorial136_SimulateClickOnFirstRetinue()
	{
		// Scans the data in list order and clicks the first owned weapon; if there is none, the
		// tutorial ends instead.
		for (int i = 0; i < propDataArray.Length; i++)
		{
			C_Weapon weapon = (propDataArray[i] as EquipmentListPanelItemPropData).targetWeapon;
			if (weapon != null)
			{
				UIMain.Instance.theEquipmentListPanel.OnSinglePropClicked(weapon);
				return;
			}
		}
		TutorialManager.Instance.EndTutorial();
	}

	/// <summary>
	/// Left empty: clicks reach EquipmentListPanel through each prop's own OnClick.
	/// </summary>
	public override void OnPropClicked(string clickedBtnName, ImprovedUICustomProp clickedProp)
	{
	}

	protected override void AfterCreateCustomProp()
	{
	}
}
