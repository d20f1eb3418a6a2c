/*
 * Battle panel with three tabs. Each Show* call first clears every row, then records the open tab,
 * clones one template row per entry into the grid and repositions the grid. Rows receive this HUD
 * in ApplyInfo, and the Register* methods keep one row per kind. The Refresh overloads forward
 * server changes to every row, and the weapon and retinue overloads then show the fast-upgrade
 * button on the registered row. Hide resets the tab to None, and RefreshNewlyGetItem rebuilds only
 * while the recent-got tab is open.
 */
using UnityEngine;
using System.Collections.Generic;

// 战斗中的快速提升: 三个页签 —— 出战装备强化, 出战随从升级, 最近获得(道具, 金币, 经验)
public class FastImprovementHUD : MonoBehaviour
{
	public enum FastImprovementState
	{
		None,
		Equipment,
		Retinue,
		RecentGot,
	}

	public UIGrid propGrid;
	public FastImprovementEquipmentProp equipmentPropTemplate;
	public FastImprovementRetinueProp retinuePropTemplate;
	public FastImprovementItemProp itemPropTemplate;
	public GameObject recentGotRoot;
	public UILabel newlyGetGoldLabel;
	public UILabel newlyGetExpLabel;

	/// <summary>
	/// Holds the open tab, which is None after Hide. RefreshNewlyGetItem reads it so that a tab
	/// which is not open is never rebuilt.
	/// </summary>
	private FastImprovementState recentImprovementState = FastImprovementState.None;
	public FastImprovementState RecentImprovementState
	{
		get { return recentImprovementState; }
	}

	private List<FastImprovementEquipmentProp> equipmentPropList = new List<FastImprovementEquipmentProp>();
	private List<FastImprovementRetinueProp> retinuePropList = new List<FastImprovementRetinueProp>();
	private List<FastImprovementItemProp> itemPropList = new List<FastImprovementItemProp>();

	// 点了"强化"的那一个, 服务器确认后它显示快速强化按钮
	private FastImprovementEquipmentProp registeredEquipmentProp;
	/// <summary>
	/// Retinue counterpart of registeredEquipmentProp. ClearProp nulls both, so switching tabs
	/// drops the registration before any server reply can use it.
	/// </summary>
	private FastImprovementRetinueProp registeredRetinueProp;

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		recentImprovementState = FastImprovementState.None;
		ClearProp();
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Destroys every cloned row, forgets both registrations and hides the templates and the
	/// recent-got block. The templates stay in place because AddProp clones from them.
	/// </summary>
	public void ClearProp()
	{
		for (int i = 0; i < equipmentPropList.Count; i++) { Destroy(equipmentPropList[i].gameObject); }
		for (int i = 0; i < retinuePropList.Count; i++) { Destroy(retinuePropList[i].gameObject); }
		for (int i = 0; i < itemPropList.Count; i++) { Destroy(itemPropList[i].gameObject); }
		equipmentPropList.Clear();
		retinuePropList.Clear();
		itemPropList.Clear();
		registeredEquipmentProp = null;
		registeredRetinueProp = null;
		equipmentPropTemplate.gameObject.SetActive(false);
		retinuePropTemplate.gameObject.SetActive(false);
		itemPropTemplate.gameObject.SetActive(false);
		recentGotRoot.SetActive(false);
	}

	/// <summary>
	/// Clones the template under the grid and activates the copy, since ClearProp keeps the
	/// template itself inactive; returns the copy's component of the same type.
	/// </summary>
	T AddProp<T>(T template) where T : Component
	{
		GameObject go = NGUITools.AddChild(propGrid.gameObject, template.gameObject);
		go.SetActive(true);
		return go.GetComponent<T>();
	}

	public void ShowFastImprovementEquipment()
	{
		ClearProp();
		recentImprovementState = FastImprovementState.Equipment;
		List<C_Weapon> weaponList = GameData.Instance.playerInfo.equippedWeaponList;
		for (int i = 0; i < weaponList.Count; i++)
		{
			FastImprovementEquipmentProp prop = AddProp(equipmentPropTemplate);
			prop.ApplyInfo(weaponList[i], this);
			equipmentPropList.Add(prop);
		}
		propGrid.Reposition();
	}

	public void ShowFastImprovementRetinue()
	{
		ClearProp();
		recentImprovementState = FastImprovementState.Retinue;
		List<C_RetinueFormation> formationList = GameData.Instance.playerInfo.retinueFormationList;
		for (int i = 0; i < formationList.Count; i++)
		{
			// Formation slots with retinueID 0 or below get no row, so a row's index need not
			// match its slot's index.
			if (formationList[i].retinueID > 0)
			{
				FastImprovementRetinueProp prop = AddProp(retinuePropTemplate);
				prop.ApplyInfo(GameData.Instance.playerInfo.GetRetinue(formationList[i].retinueID), this);
				retinuePropList.Add(prop);
			}
		}
		propGrid.Reposition();
	}

	public void ShowFastImprovementRecentGot()
	{
		ClearProp();
		recentImprovementState = FastImprovementState.RecentGot;
		recentGotRoot.SetActive(true);
		List<C_Item> itemList = GameData.Instance.newlyGetItemList;
		for (int i = 0; i < itemList.Count; i++)
		{
			FastImprovementItemProp prop = AddProp(itemPropTemplate);
			prop.ApplyInfo(itemList[i], true);
			itemPropList.Add(prop);
		}
		propGrid.Reposition();
		// Gold and experience totals go to their own labels rather than into the grid.
		RefreshGoldAndExpInFastImprovementItem();
	}

	public void OnEquipmentBtnClicked()
	{
		ShowFastImprovementEquipment();
	}

	public void OnRetinueBtnClicked()
	{
		ShowFastImprovementRetinue();
	}

	public void OnRecentGotBtnClicked()
	{
		ShowFastImprovementRecentGot();
	}

	/// <summary>
	/// Closing does not call Hide here; it only asks BattleManager to show the player HUD.
	/// </summary>
	public void OnCloseBtnClicked()
	{
		BattleManager.Instance.ShowPlayerHUD();
	}

	/// <summary>
	/// Keeps only the latest row; a later call replaces it, and ClearProp forgets it.
	/// </summary>
	public void RegisterEquipmentFastImprovementClick(int weaponID, FastImprovementEquipmentProp prop)
	{
		registeredEquipmentProp = prop;
	}

	public void RegisterRetinueFastImprovementClick(int retinueID, FastImprovementRetinueProp prop)
	{
		registeredRetinueProp = prop;
	}

	/// <summary>
	/// Every equipment row refreshes from the change first; after that only the registered row
	/// shows its fast-upgrade button.
	/// </summary>
	public void Refresh(C_WeaponChange result)
	{
		for (int i = 0; i < equipmentPropList.Count; i++)
		{
			equipmentPropList[i].Refresh(result);
		}
		if (registeredEquipmentProp != null)
		{
			registeredEquipmentProp.ShowFastUpgradeBtn();
		}
	}

	public void Refresh(C_RetinueChange result)
	{
		for (int i = 0; i < retinuePropList.Count; i++)
		{
			retinuePropList[i].Refresh(result);
		}
		if (registeredRetinueProp != null)
		{
			registeredRetinueProp.ShowFastUpgradeBtn();
		}
	}

	/// <summary>
	/// Experience changes refresh the retinue rows but show no fast-upgrade button.
	/// </summary>
	public void Refresh(C_RetinueExpChange result)
	{
		for (int i = 0; i < retinuePropList.Count; i++)
		{
			retinuePropList[i].Refresh(result);
		}
	}

	// 金币或经验书数量变了: 各个强化按钮的可用性随之变化
	public void RefreshEquipmentRetinueBecauseOfGoldOrMoneyChange()
	{
		for (int i = 0; i < equipmentPropList.Count; i++)
		{
			equipmentPropList[i].Refresh();
		}
		for (int i = 0; i < retinuePropList.Count; i++)
		{
			retinuePropList[i].Refresh();
		}
	}

	/// <summary>
	/// Rebuilds only while the recent-got tab is open, so new loot that arrives while another tab
	/// is open leaves that tab untouched.
	/// </summary>
	public void RefreshNewlyGetItem()
	{
		if (recentImprovementState == FastImprovementState.RecentGot)
		{
			ShowFastImprovementRecentGot();
		}
	}

	public void RefreshGoldAndExpInFastImprovementItem()
	{
		newlyGetGoldLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.newlyGetGoldNum);
		newlyGetExpLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.newlyGetExpNum);
	}

	/// <summary>
	/// Tutorial hooks act on row 0. They assume the matching tab is open with at least one row;
	/// otherwise indexing throws ArgumentOutOfRangeException.
	/// </summary>
	public void Tutorial22_StrengthenFirstEquipmentProp()
	{
		equipmentPropList[0].OnStrengthenBtnClicked();
	}

	public void Tutorial39_2_StrengthenFirstRetinueProp()
	{
		retinuePropList[0].OnStrengthenBtnClicked();
	}

	public void Tutorial39_3_FastStrengthenFirstRetinueProp()
	{
		retinuePropList[0].OnRightFastStrengthenBtnClicked();
	}
}
