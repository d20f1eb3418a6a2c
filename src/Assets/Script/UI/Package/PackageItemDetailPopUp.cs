/*
 * Closes through its animation and deactivates only once the animation finishes.
 */
using UnityEngine;

// 背包中道具的详情弹框
public class PackageItemDetailPopUp : UIBasePopUpPanel
{
	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
