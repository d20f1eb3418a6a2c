/*
 * Shows one relic slot and sends a click either to the relic detail or to the relic package for
 * this slot.
 */
using UnityEngine;

// 随从详情中的一个圣物槽: 有圣物时显示圣物, 点击查看详情; 空槽点击去圣物背包选择
public class RetinueDetailRelicSlot : MonoBehaviour
{
	public GeneralItem theRelicItem;
	public GameObject plusMark;

	public int slotID;
	public C_Relic relicCache;

	public void ApplyInfo(C_Relic inputRelic)
	{
		relicCache = inputRelic;
		// The plus mark shows only for an empty slot, and the relic item shows only for a filled
		// one.
		plusMark.SetActive(inputRelic == null);
		if (inputRelic != null)
		{
			theRelicItem.gameObject.SetActive(true);
			theRelicItem.ApplyInfo(inputRelic);
		}
		else
		{
			theRelicItem.Hide();
		}
	}

	public void OnClick()
	{
		if (relicCache != null)
		{
			// Passes the retinue being edited and this slotID, so the detail pop-up knows which
			// slot the relic sits in.
			UIMain.Instance.theRelicDetailPopUp.PopUp(relicCache, UIMain.Instance.theRetinueDetailPanel.OperatingRetinueCache, slotID, TipsFromScreenType.RelicFromRetinueDetail);
		}
		else
		{
			// An empty slot opens the package with slotID, so the chosen relic goes to this slot.
			UIMain.Instance.FadeToRelicPackagePanel(slotID);
		}
	}
}
