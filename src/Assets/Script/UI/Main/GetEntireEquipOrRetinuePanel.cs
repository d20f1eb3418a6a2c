/*
 * Fills a one-card display from a C_Item: a retinue item takes its prefixed name and portrait from
 * the retinue config, and any other item takes its name and icon from the equipment config. The
 * three public entry points differ only in the fragment and obtained flags they pass on. Closing
 * the panel hides it and resumes whichever draw-card reward animation is still on screen.
 */
using UnityEngine;

// 获得(或预览)一整张装备/随从卡的展示
public class GetEntireEquipOrRetinuePanel : MonoBehaviour
{
	public UILabel nameLabel;
	public UISprite iconSprite;
	public GameObject getEffectRoot;	// 真正获得时的特效, 预览时不显示
	public GameObject fragmentMark;		// 由碎片合成所得

	public void ApplyInfoForPreview(C_Item inputItem)
	{
		ApplyInfoImpl(inputItem, false, false);
	}

	public void ApplyInfo(C_Item inputItem)
	{
		ApplyInfoImpl(inputItem, false, true);
	}

	public void ApplyInfo(C_Item inputItem, bool isFragment)
	{
		ApplyInfoImpl(inputItem, isFragment, true);
	}

	/// <summary>
	/// isGot drives the obtain effect and isFragment drives the fragment mark. The preview passes
	/// false for both, so it shows the bare card.
	/// </summary>
	void ApplyInfoImpl(C_Item inputItem, bool isFragment, bool isGot)
	{
		if (inputItem.type == (int)C_Item.ItemType.RETINUE)
		{
			RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(inputItem.ItemID);
			nameLabel.text = config.prefix + config.name;
			iconSprite.spriteName = config.portrait;
		}
		else
		{
			EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(inputItem.ItemID);
			nameLabel.text = config.name;
			// The equipment icon's sprite is named by the config's numeric ID as text, so
			// equipment ID 1203 uses sprite "1203".
			iconSprite.spriteName = config.ID.ToString();
		}
		getEffectRoot.SetActive(isGot);
		fragmentMark.SetActive(isFragment);
	}

	public void OnCloseBtnClicked()
	{
		gameObject.SetActive(false);
		UIMain.Instance.theFxHideFlagManager.Show(4);
		// 抽卡中弹出的: 关闭后接着飞出剩下的卡 (商店与活动的界面用到时才加载)
		ShopPanel shop = UIMain.Instance.theShopPanel;
		// Each panel is resumed only when its reward root is active in the hierarchy, so a card
		// closed outside a draw resumes nothing.
		if (shop != null && shop.shopRewardRoot.gameObject.activeInHierarchy)
			shop.GoOnAnimation();
		ActivityPanel activityPanel = UIMain.Instance.theActivityPanel;
		if (activityPanel != null && activityPanel.theTimeLimitAwesomeHeroActivity != null
			&& activityPanel.theTimeLimitAwesomeHeroActivity.theDrawCardRewardRoot.gameObject.activeInHierarchy)
			activityPanel.theTimeLimitAwesomeHeroActivity.theDrawCardRewardRoot.GoOnAnimation();
	}
}
