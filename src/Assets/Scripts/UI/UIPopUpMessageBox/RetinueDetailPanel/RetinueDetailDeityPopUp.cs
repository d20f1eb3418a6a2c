/*
 * Fills the panel from one retinue and the player's belief points, then refills it from GameData
 * after a set or refresh response. The two response handlers depend on retinueCache having been
 * set by an earlier ApplyInfo call.
 */
using UnityEngine;

// 随从神格弹框: 16个神格槽, 当前信仰点; 镶嵌或刷新神格后由服务器回应刷新
public class RetinueDetailDeityPopUp : UIBasePopUpPanel
{
	public RetinueDetailDeityPopUpDeityPropRoot thePropRoot;
	public RetinueDetailDeityPopUpDeityPropHint theDeityHint;
	public UILabel beliefPtLabel;

	private C_Retinue retinueCache;

	public void ApplyInfo(C_Retinue inputRetinue)
	{
		// The open animation plays only when the panel was hidden, so a refresh while it is open
		// redraws without replaying it.
		if (!gameObject.activeSelf)
		{
			gameObject.SetActive(true);
			PlayPopUpAnimation();
		}
		retinueCache = inputRetinue;
		theDeityHint.Hide();
		thePropRoot.ApplyInfo(inputRetinue);
		beliefPtLabel.text = GameData.Instance.playerInfo.beliefInfo.beliefPoint.ToString();
	}

	public void OnServerSetDeityResponse(C_GodHoodSetResponse response)
	{
		// Fetches the retinue again by the cached ItemID, so the panel shows the state GameData
		// holds after the change.
		ApplyInfo(GameData.Instance.playerInfo.GetRetinue(retinueCache.ItemID));
	}

	public void OnServerRefreshDeityConfirmResponse(C_GodHoodRefreshConfirmResponse response)
	{
		ApplyInfo(GameData.Instance.playerInfo.GetRetinue(retinueCache.ItemID));
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
