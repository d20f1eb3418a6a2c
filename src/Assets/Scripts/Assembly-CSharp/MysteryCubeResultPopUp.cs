/*
 * PopUp activates the panel, plays its Animation, hides the rewardFrom slot and shows afterItem in
 * rewardTo; closing deactivates it at once.
 */
using UnityEngine;

public class MysteryCubeResultPopUp : UIBasePopUpPanel
{
	public void PopUp(C_Item beforeItem, C_Item afterItem)
	{
		base.gameObject.SetActive(true);
		base.GetComponent<Animation>().Play();
		this.rewardFrom.Hide();
		this.rewardTo.ApplyInfo(afterItem);
	}

	public void OnCloseBtnClicked()
	{
		base.gameObject.SetActive(false);
	}

	public GeneralItem rewardFrom;

	public GeneralItem rewardTo;
}
