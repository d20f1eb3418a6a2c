/*
 * Shows one toggle per existing talent page, with the current hang-up page checked. Confirm sends
 * the first checked page that differs from the current one, then waits for OnServerResponse to
 * refresh and close. If nothing changed, confirm closes at once.
 */
using UnityEngine;

// 挂机时使用哪一页天赋的设置弹窗
public class OnHookPanelTalentPageSettingPopUp : UIBasePopUpPanel
{
	public UIToggle[] talentPageToggles;	// 第i个对应第i+1页天赋

	public void PopUp()
	{
		gameObject.SetActive(true);
		ApplyInfo();
		PlayPopUpAnimation();
	}

	void ApplyInfo()
	{
		for (int i = 0; i < talentPageToggles.Length; i++)
		{
			talentPageToggles[i].gameObject.SetActive(i < GameData.Instance.playerInfo.talentSystemList.Count);
			// Pages are 1-based, so hangUpTalentPage 2 checks toggle index 1.
			talentPageToggles[i].value = i + 1 == GameData.Instance.playerInfo.hangUpTalentPage;
		}
	}

	public void OnConfirmBtnClicked()
	{
		for (int i = 0; i < talentPageToggles.Length; i++)
		{
			if (talentPageToggles[i].value && i + 1 != GameData.Instance.playerInfo.hangUpTalentPage)
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendHangUpTalentPage(i + 1);
				return;
			}
		}
		PlayCloseAnimation();
	}

	public void OnServerResponse()
	{
		ApplyInfo();
		PlayCloseAnimation();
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
