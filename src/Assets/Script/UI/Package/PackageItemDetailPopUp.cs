using UnityEngine;

// 背包中道具的详情弹框: 名称, 描述, 拥有数量
public class PackageItemDetailPopUp : UIBasePopUpPanel
{
	public GeneralItem theGeneralItem;
	public UILabel nameLabel;
	public UILabel descriptionLabel;
	public UILabel itemNumLabel;

	public void ApplyInfo(C_Item inputItem)
	{
		gameObject.SetActive(true);
		PlayPopUpAnimation();
		ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(inputItem.ItemID);
		theGeneralItem.ApplyInfo(inputItem);
		nameLabel.text = itemConfig.name;
		descriptionLabel.text = itemConfig.description;
		itemNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.现有_0_), HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(inputItem.ItemID)));
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
