/*
 * Animation callback that tells the current screen's reward root its fly animation has ended: the
 * shop reward root in ShopState, the activity draw reward root in AcvitiyState, and nothing in any
 * other state.
 */
using UnityEngine;

public class ShopRewardItemAnimationFinished : MonoBehaviour {
	public void OnAnimationFinished(){

		if(UIMain.Instance.RecentUISTate == UIState.ShopState)
			UIMain.Instance.theShopPanel.shopRewardRoot.OnFlyAnimationFinished();

		else if(UIMain.Instance.RecentUISTate == UIState.AcvitiyState)
			UIMain.Instance.theActivityPanel.theTimeLimitAwesomeHeroActivity.theDrawCardRewardRoot.OnFlyAnimationFinished();

	}
}
