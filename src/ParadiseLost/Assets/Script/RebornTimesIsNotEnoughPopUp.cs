/*
 * Pop-up that says how many reborns a boss challenge needs. Each button stores a BattleManager
 * action and starts the close animation; when that animation ends, the panel hides itself and runs
 * the stored action.
 */
using UnityEngine;

// 挑战首领时主角转生次数不足: 留在当前关卡, 或去获取转生石
public class RebornTimesIsNotEnoughPopUp : UIBasePopUpPanel
{
	public UILabel contentLabel;

	/// <summary>
	/// Set by a button just before closing and run when the close animation finishes.
	/// </summary>
	private System.Action onCloseAction;

	public void PopUp(int rebornTimesNeeded)
	{
		gameObject.SetActive(true);
		PlayPopUpAnimation();
		contentLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要转生_次以解锁), rebornTimesNeeded);
	}

	public void OnStayAtRecentLevelBtnClicked()
	{
		onCloseAction = BattleManager.Instance.StayAtRecentLevel;
		PlayCloseAnimation();
	}

	public void OnGotoGetRebornStoneBtnClicked()
	{
		onCloseAction = BattleManager.Instance.GotoGetRebornStone;
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
		onCloseAction();
	}
}
