/*
 * Keeps the last server alchemy info and the chosen weapon, and Refresh redraws everything from
 * both. ApplyInfo clears the weapon, RefreshRecipe keeps it and ApplyEquipmentInfo sets it. A
 * formula click records its index, so UpdateFormula can replace exactly that entry when the server
 * sends a new one; UpdateFormula does not redraw, so Refresh must follow. Alchemy, breakthrough
 * and recipe refresh are sent to the server behind the wait panel.
 */
using UnityEngine;
using System.Collections.Generic;

// 炼金: 选一件红色以上的装备, 用一个配方(消耗道具)提升它的炼金属性; 突破; 刷新配方
public class AlchemyPanel : MonoBehaviour
{
	public GeneralEquipment theGeneralEquipment;
	public GameObject noEquipmentMark;
	public UILabel alchemyAttributeLabel;
	public UILabel breakRankLabel;
	public UILabel[] formulaLabels;		// 第i个显示formulaList[i]
	public UILabel nextFreeRefreshTimeLabel;

	private C_AlchemyInfo alchemyInfoCache;
	private C_Weapon weaponCache;
	/// <summary>
	/// -1 means no formula has been used yet, and UpdateFormula ignores it.
	/// </summary>
	private int usingFormulaIndex = -1;

	public void ApplyInfo(C_AlchemyInfo inputInfo)
	{
		alchemyInfoCache = inputInfo;
		weaponCache = null;
		Refresh();
	}

	public void RefreshRecipe(C_AlchemyInfo inputInfo)
	{
		alchemyInfoCache = inputInfo;
		Refresh();
	}

	public void ApplyEquipmentInfo(C_Weapon inputWeapon)
	{
		weaponCache = inputWeapon;
		Refresh();
	}

	// 炼金后服务器给出一个新配方, 替换用掉的那个
	public void UpdateFormula(C_AlchemyFormulaInfo newFormula)
	{
		// Skips an index outside the current list; for example, with 3 formulas an index of 3
		// changes nothing.
		if (usingFormulaIndex >= 0 && usingFormulaIndex < alchemyInfoCache.formulaList.Count)
		{
			alchemyInfoCache.formulaList[usingFormulaIndex] = newFormula;
		}
	}

	public void Refresh()
	{
		if (weaponCache != null)
		{
			// Reloads the weapon by ItemID from player data, so the display shows its latest
			// alchemy state.
			weaponCache = GameData.Instance.playerInfo.GetWeapon(weaponCache.ItemID);
		}
		noEquipmentMark.SetActive(weaponCache == null);
		theGeneralEquipment.gameObject.SetActive(weaponCache != null);
		if (weaponCache != null)
		{
			theGeneralEquipment.ApplyInfo(weaponCache);
			alchemyAttributeLabel.text = weaponCache.alchemyAttribute != null ? weaponCache.alchemyAttribute.ToString() : string.Empty;
			// A weapon with no alchemy attribute shows break rank "0"; with no weapon, both labels
			// are empty.
			breakRankLabel.text = weaponCache.alchemyAttribute != null ? weaponCache.alchemyAttribute.curBreakRank.ToString() : "0";
		}
		else
		{
			alchemyAttributeLabel.text = string.Empty;
			breakRankLabel.text = string.Empty;
		}

		// alchemyInfoCache is used without a check, so ApplyInfo or RefreshRecipe must run before
		// any other call that redraws.
		List<C_AlchemyFormulaInfo> formulaList = alchemyInfoCache.formulaList;
		for (int i = 0; i < formulaLabels.Length; i++)
		{
			// Extra labels are hidden, and formulas beyond the number of labels are not shown.
			formulaLabels[i].gameObject.SetActive(i < formulaList.Count);
			if (i < formulaList.Count)
			{
				string needItems = string.Empty;
				for (int j = 0; j < formulaList[i].needItemList.Count; j++)
				{
					// One line per required item, then the increase. For example, two items give
					// "A x 10\nB x 5\n+3".
					needItems += ItemConfigManager.GetItemConfig(formulaList[i].needItemList[j].ItemID).name + " x " + HelperTools.TranslateDoubleToGString(formulaList[i].needItemList[j].Num) + "\n";
				}
				formulaLabels[i].text = needItems + "+" + formulaList[i].increateNum;
			}
		}
		// A free time still in the future shows a countdown; otherwise the label shows the free
		// text.
		nextFreeRefreshTimeLabel.text = alchemyInfoCache.nextFreeTime > GameTimeManager.instance.Local_MS ? HelperTools.GetTimeDistance(alchemyInfoCache.nextFreeTime) : LSCManager.GetLS(LSInfo.免费);
	}

	public void OnSelectEquipmentBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.EquipmentListStateForAlchemyPanel);
	}

	public void OnFormulaClicked(int formulaIndex)
	{
		// With no weapon, a formula click goes to equipment selection instead of sending a
		// request.
		if (weaponCache == null)
		{
			OnSelectEquipmentBtnClicked();
			return;
		}
		usingFormulaIndex = formulaIndex;
		GameMain.instance.EnterWaitServerPanel();
		// formulaIndex must be valid for formulaList, since it is used directly.
		NetSender.instance.SendAlchemy(alchemyInfoCache.formulaList[formulaIndex].ID, weaponCache.ItemID);
	}

	public void OnBreakBtnClicked()
	{
		if (weaponCache != null)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendAlchemyBreak(weaponCache.ItemID);
		}
	}

	public void OnRefreshBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendAlchemyRefresh();
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
