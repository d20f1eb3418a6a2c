/*
 * ApplyInfo sets the gem icon and ApplyGemSlotState sets the marks and text from a state that the
 * equipment detail panel computes. The cached state later tells whether this slot counts toward
 * the one-button inlay. A click passes only the slot number back to that panel.
 */
using UnityEngine;

// 装备详情中的一个宝石孔: 显示镶嵌的宝石与可操作状态, 点击交给装备详情处理
public class EquipmentDetailGemSlot : MonoBehaviour
{
	public int gemSlotNo;
	public UISprite gemSprite;
	public GameObject canInsertMark;
	public GameObject canCompoundMark;
	public UILabel stateLabel;

	private EquipmentDetailPanel.GemSlotState stateCache;

	public void ApplyInfo(int gemItemID, int gemColor)
	{
		// IDs of 0 or below mean an empty slot; the icon is hidden and its sprite is left
		// unchanged.
		gemSprite.gameObject.SetActive(gemItemID > 0);
		if (gemItemID > 0)
		{
			gemSprite.spriteName = ItemConfigManager.GetItemConfig(gemItemID).icon;
		}
	}

	public void ApplyGemSlotState(EquipmentDetailPanel.GemSlotState inputState, int targetGemItemID, double gemEssenceNumNeeded)
	{
		stateCache = inputState;
		canInsertMark.SetActive(inputState == EquipmentDetailPanel.GemSlotState.DirectInsertAvailable);
		canCompoundMark.SetActive(inputState == EquipmentDetailPanel.GemSlotState.CompoundAndInsertAvailable);
		// Only the essence-shortage state writes text: the needed amount in red, using NGUI color
		// tags.
		if (inputState == EquipmentDetailPanel.GemSlotState.GemEssenceNotEnough)
		{
			stateLabel.text = "[FF0000]" + HelperTools.TranslateDoubleToGString(gemEssenceNumNeeded) + "[-]";
		}
		else
		{
			stateLabel.text = string.Empty;
		}
	}

	public bool thisSlotLeadsToOneBtnInLayFunction()
	{
		return stateCache == EquipmentDetailPanel.GemSlotState.DirectInsertAvailable || stateCache == EquipmentDetailPanel.GemSlotState.CompoundAndInsertAvailable;
	}

	public void OnClick()
	{
		UIMain.Instance.theEquipmentDetailPanel.OnGemSlotClicked(gemSlotNo);
	}
}
