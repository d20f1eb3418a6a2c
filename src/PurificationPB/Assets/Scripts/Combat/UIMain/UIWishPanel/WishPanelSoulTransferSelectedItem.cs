/*
 * Holds one side of a soul transfer: the picked retinue or weapon, the item id of its fragments,
 * its total aptitude and the owned fragment count. Each ApplyInfo overload reads the matching
 * config, then calls Refresh to rebuild the icon and count from current inventory. Clear resets
 * the side to Empty.
 */
using UnityEngine;

// 转魂面板的一侧: 选中的随从或装备, 及其魂(碎片)数量
public class WishPanelSoulTransferSelectedItem : MonoBehaviour
{
	public enum State
	{
		Empty,
		SelectARetinue,
		SelectAWeapon,
	}

	public GeneralItem theGeneralItem;
	public UILabel numLabel;
	public GameObject greenPlusMark;

	private State recentState = State.Empty;
	public State RecentState { get { return recentState; } }

	public int realtedRetinueOrWeaponID;	// 随从或装备的配置ID
	public int recentContainingID;	// 对应的魂(碎片)道具ID
	public float recentTargetApptitudeSum;
	/// <summary>
	/// This is the fragment count as of the last Refresh; call Refresh again after the inventory
	/// changes.
	/// </summary>
	public int numCache;

	public void ApplyInfo(C_Retinue inputRetinue)
	{
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID);
		recentState = State.SelectARetinue;
		realtedRetinueOrWeaponID = config.ID;
		recentContainingID = config.relatedCrackNumID;
		recentTargetApptitudeSum = config.totalAptitude;
		Refresh();
	}

	public void ApplyInfo(C_Weapon inputWeapon)
	{
		EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);
		recentState = State.SelectAWeapon;
		realtedRetinueOrWeaponID = config.ID;
		recentContainingID = config.crackID;
		recentTargetApptitudeSum = config.totalAptitudeNum;
		Refresh();
	}

	public void Refresh()
	{
		// An empty side has nothing to look up, so its display stays as Clear left it.
		if (recentState == State.Empty)
		{
			return;
		}
		// The owned amount is cast to int, which drops any fraction.
		numCache = (int)GameData.Instance.playerInfo.GetItemNum(recentContainingID);
		theGeneralItem.gameObject.SetActive(true);
		C_Item crackItem = new C_Item();
		crackItem.ItemID = recentContainingID;
		crackItem.type = ItemConfigManager.GetItemConfig(recentContainingID).itemType;
		crackItem.Num = numCache;
		theGeneralItem.ApplyInfo(crackItem);
		numLabel.text = "x" + numCache.ToString();
		// A filled side hides the plus mark that Clear may have shown.
		greenPlusMark.SetActive(false);
	}

	// canSelect: 是否显示可点击选择的加号
	public void Clear(bool canSelect)
	{
		recentState = State.Empty;
		realtedRetinueOrWeaponID = 0;
		recentContainingID = 0;
		recentTargetApptitudeSum = 0;
		numCache = 0;
		theGeneralItem.Hide();
		numLabel.text = string.Empty;
		greenPlusMark.SetActive(canSelect);
	}
}
