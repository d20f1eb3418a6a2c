/*
 * Pop-up that caches both gem IDs and the essence cost when it opens. Pressing compound sends
 * exactly those cached values. The cost is shown against the player's Energy.
 */
using UnityEngine;

// 用较小的宝石加宝石精华合成所需宝石的弹窗; 合成成功后装备详情接着镶嵌
public class EquipmentDetailGemCompoundPanel : UIBasePopUpPanel
{
	public GeneralItem targetGemItem;
	public GeneralItem lesserGemItem;
	public UILabel essenceCostLabel;

	private int targetGemIDCache;
	private int lesserGemIDCache;
	private double essenceCostCache;

	public void PopUp(int targetGemID, int lesserGemID, int gemColor)
	{
		targetGemIDCache = targetGemID;
		lesserGemIDCache = lesserGemID;
		// The cost is the target's gemValue minus the lesser gem's. Example: values 30 and 10 give
		// a cost of 20.
		essenceCostCache = ItemConfigManager.GetItemConfig(targetGemID).gemValue - ItemConfigManager.GetItemConfig(lesserGemID).gemValue;
		gameObject.SetActive(true);

		targetGemItem.ApplyInfo(GemItem(targetGemID, 1));
		lesserGemItem.ApplyInfo(GemItem(lesserGemID, GameData.Instance.playerInfo.GetItemNum(lesserGemID)));
		essenceCostLabel.text = HelperTools.TranslateDoubleToGString(essenceCostCache) + "/" + HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.Energy);
		PlayPopUpAnimation();
	}

	C_Item GemItem(int gemID, double num)
	{
		C_Item item = new C_Item();
		item.ItemID = gemID;
		item.type = ItemType.Item_Gem;
		item.Num = num;
		return item;
	}

	public void OnCompoundBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		// This click does not close the pop-up; the wait panel covers the UI while the request is
		// out.
		NetSender.instance.Send_DiamondCompose(lesserGemIDCache, essenceCostCache, targetGemIDCache);
	}

	public void Close()
	{
		// Only an active panel plays the close animation, and its finish callback deactivates the
		// panel.
		if (gameObject.activeSelf)
		{
			PlayCloseAnimation();
		}
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
