/*
 * Fills the slot with the retinue that specialRetinueID names, or shows the empty mark.
 */
using UnityEngine;

// 随从详情中的魂契随从槽: 显示与此随从魂契的随从
public class RetinueDetailSoulContractRetinueSlot : MonoBehaviour
{
	public GeneralItem theRetinueItem;
	public UILabel nameLabel;
	public GameObject emptyMark;

	public void ApplyInfo(C_Retinue inputBaseRetinue, int inputSpecialRetinueID)
	{
		// A partner is looked up only when there is a base retinue and the id is above 0;
		// otherwise the slot shows as empty.
		C_Retinue partner = inputBaseRetinue != null && inputSpecialRetinueID > 0 ? GameData.Instance.playerInfo.GetRetinue(inputSpecialRetinueID) : null;
		emptyMark.SetActive(partner == null);
		if (partner == null)
		{
			theRetinueItem.Hide();
			nameLabel.text = string.Empty;
			return;
		}
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(partner.ItemID);
		theRetinueItem.gameObject.SetActive(true);
		theRetinueItem.ApplyInfo(partner);
		// The name is built from the partner's rank, config prefix plus name, and awake level.
		nameLabel.text = HelperTools.AssembleRetinueName(partner.rank, config.prefix + config.name, partner.awakeLevel);
	}
}
