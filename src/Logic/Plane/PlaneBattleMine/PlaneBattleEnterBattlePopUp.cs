/*
 * Drives a popup through the base panel's animations: PopUp plays the opening animation, the close
 * button plays the closing one, and when the closing animation finishes the popup's GameObject is
 * deactivated.
 */
using UnityEngine;

public class PlaneBattleEnterBattlePopUp : UIBasePopUpPanel 
{
	public UILabel attackerNumLabel;
	public UILabel attackerGuildNameLabel;
	public UILabel defenderNumLabel;
	public UILabel defenderGuildNameLabel;
	public GameObject attendBattleBtnLeft; //默认情况
	public GameObject attendBattleBtnRight;

	public SelfUpdateTimeLabel countDownTimeLabel;
	
	public void PopUp()
	{
		this.PlayPopUpAnimation();
	}

	public void OnCloseBtnClicked()
	{
		this.PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished ()
	{
		this.gameObject.SetActive(false);
	}
}
