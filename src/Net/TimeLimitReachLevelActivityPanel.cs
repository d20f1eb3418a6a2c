/*
 * Passes the reach-level list, main ID and description to the prop root, sets the title, and
 * relays server confirmations to the root.
 */
using UnityEngine;

public class TimeLimitReachLevelActivityPanel : MonoBehaviour
{
	public TimeLimitReachLevelPropRoot thePropRoot;
	
	public UILabel titleLabel;
	
	public void ApplyInfo(System.Collections.Generic.List<C_TLActivityUpgradeItem> inputReachLevelItemList,
		int inputMainID,string inputTitle,string inputDescription)
	{
		thePropRoot.ApplyInfo(inputReachLevelItemList,
			inputMainID,inputDescription);
		titleLabel.text = inputTitle;
		
	}

	public void OnServerConfirm()
	{
		thePropRoot.OnServerConfirmed();
	}
		
}
