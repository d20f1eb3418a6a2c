/*
 * Shows the chosen weapon, or a green plus mark when none is given. Clicking the plus goes
 * straight to the equipment list only when no enchant result is pending. Otherwise it asks for
 * confirmation and then runs EnchantPanel.KeepOldAndChooseAnother.
 */
using UnityEngine;

public class EnchantPanelSelectedItem : MonoBehaviour
{
	public EnchantPanel theRootPanel;
	public GeneralItem theGeneralItem;
	public GameObject greenPlusMark;

	public void ApplyInfo(C_Weapon inputWeapon)
	{
		if (inputWeapon == null)
		{
			greenPlusMark.SetActive(true);
			theGeneralItem.Hide();
		}
		else
		{
			greenPlusMark.SetActive(false);
			theGeneralItem.gameObject.SetActive(true);
			theGeneralItem.ApplyInfo(inputWeapon);
		}
	}

	public void OnGreenPlusBtnClicked()
	{
		if (GameData.Instance.playerInfo.tempWeaponEnchant.weaponID <= 0)
		{
			UIMain.Instance.FadeToUIState(UIState.EquipmentListStateForEnchantPanel);
		}
		else
		{
			UIMain.Instance.PopUpMessageBox
				(LSCManager.GetLS(LSInfo.提示), 
				LSCManager.GetLS(LSInfo.新属性还没有选择_若此时切换条目_返回_新属性将不被保存_你确定要离开吗),
				UIMain.Instance.theEnchantPanel.KeepOldAndChooseAnother, null);
		}
	}
}
