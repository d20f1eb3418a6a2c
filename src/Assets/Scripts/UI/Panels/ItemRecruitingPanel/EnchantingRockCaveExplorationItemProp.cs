/*
 * Shows one cave tool's effect text and colored level, plus a shadow sprite while its level is
 * below 1. When a non-initial update raises the level, it plays a level-up effect. Clicking the
 * tool with VIP level 6 or more and a level below 8 asks for confirmation, then sends an upgrade
 * request for the cached tool type.
 */
using UnityEngine;
using System.Collections;

public class EnchantingRockCaveExplorationItemProp : MonoBehaviour
{
	public UILabel itemLvLabel;
	public UILabel itemExplorationTypeLabel;
	public UISprite toolShadowSprite;

	int toolTypeCache;
	int toolLevelCache;

	public ParticleSystem levelUpEffect;

	public void ApplyInfo(C_Tool tool, bool isInit)
	{

		// The comparison must happen before the caches below are overwritten, because
		// toolLevelCache still holds the level from the previous call.
		if (!isInit)
		{
			if (tool.level > toolLevelCache)
			{
				PlayLevelUpEffect();
			}
		}

		toolTypeCache = tool.type;
		toolLevelCache = tool.level;

		itemExplorationTypeLabel.text = ItemTypeToAtrributeDescription(toolTypeCache);
		itemLvLabel.text = ToolLvNumTransColor(tool.level);


		if (tool.level < 1)
		{
			toolShadowSprite.gameObject.SetActive(true);
		}
		else
		{
			toolShadowSprite.gameObject.SetActive(false);
		}

	}

	string ItemTypeToAtrributeDescription(int type)
	{
		string descript = string.Empty;

		switch (type)
		{
			case 1:
				descript = LSCManager.GetLS(LSInfo.增加探险次数);
				break;
			case 2:
				descript = LSCManager.GetLS(LSInfo.增加暴击率);
				break;
			case 3:
				descript = LSCManager.GetLS(LSInfo.提升暴击效果);
				break;
			case 4:
				descript = LSCManager.GetLS(LSInfo.提升探索效率);
				break;
		}

		return descript;
	}

	string ToolLvNumTransColor(int lv)
	{
		string descript = "[ffd995]LV.[-]";

		// Levels 0 to 8 get an NGUI color tag around the number; any other level returns only the
		// LV. prefix with no number.
		switch (lv)
		{
			case 0:
				descript += "[FFFFFF]" + lv.ToString() + "[-]";
				break;

			case 1:
				descript += "[FFFFFF]" + lv.ToString() + "[-]";
				break;

			case 2:
				descript += "[00FF00]" + lv.ToString() + "[-]";
				break;

			case 3:
				descript += "[00DCFF]" + lv.ToString() + "[-]";
				break;

			case 4:
				descript += "[FFFF00]" +lv.ToString() + "[-]";
				break;

			case 5:
				descript += "[B400FF]" +lv.ToString() + "[-]";
				break;

			case 6:
				descript += "[FF8200]" +lv.ToString() + "[-]";
				break;

			case 7:
				descript += "[FF6496]" +lv.ToString() + "[-]";
				break;

			case 8:
				descript += "[FF0000]" +lv.ToString() + "[-]";
				break;
		}

		return descript;
	}

	/// <summary>
	/// NGUI sends OnClick to the tapped object, so this runs when the tool itself is tapped.
	/// </summary>
	void OnClick()
	{
		if (GameData.Instance.playerInfo.vipLevel < 6)
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(6);
			return;
		}

		if (toolLevelCache >= 8)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.此工具等级已到上限));
			return;
		}

		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS (LSInfo.确定要花费100钻石开启_升级工具吗), ToolUpClick, null);
	}

	public void ToolUpClick()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendUpToolLevel(toolTypeCache);
	}
	
	public void PlayLevelUpEffect()
	{
		levelUpEffect.gameObject.SetActive(true);
		levelUpEffect.Play();

		// The coroutine turns the particle object off again one second later.
		StartCoroutine(DelayedHideLevelUpParticle());
	}

	IEnumerator DelayedHideLevelUpParticle()
	{
		yield return new WaitForSeconds(1f);
		levelUpEffect.gameObject.SetActive(false);
	}
}
