/*
 * Shows one reward item: PopUp activates the panel, fills rewardItem and plays the opening
 * animation, while Close only starts the closing animation.
 */
using UnityEngine;

public class BlackMarketeerRewardPopUp : UIBasePopUpPanel
{
    //*** public ***//
    public GeneralItem rewardItem;

	//*** life circle ***//
	//*** private ***//
	//*** public ***//

	
	public void PopUp(C_Item inputItem){
		gameObject.SetActive (true);
		rewardItem.ApplyInfo (inputItem);
        PlayPopUpAnimation();
	}

    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        // The panel is deactivated only after the close animation reports it has finished, so the
        // animation plays out first.
        gameObject.SetActive(false);
    }
}
