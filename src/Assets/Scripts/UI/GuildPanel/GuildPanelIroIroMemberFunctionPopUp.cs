/*
 * Fills a guild member's detail popup from a C_UnionMemeber, then shows the action buttons that
 * fit the target's position in the cached guild details. PopUp stores the member in memberCache.
 * Each button handler asks for confirmation in a message box. The confirmed callback enters the
 * server wait panel and sends a request with the cached member id.
 */
using UnityEngine;

public class GuildPanelIroIroMemberFunctionPopUp : MonoBehaviour
{
	public Transform left;
	public Transform middleLeft;
	public Transform middle;
	public Transform middleRight;
	public Transform right;

	public UISprite portraitIcon;
	public UISprite border;
	public UILabel memberNameLabel;
	public UILabel rebornTimesLabel;
	public UILabel lastContributeTimeLabel;

	public GameObject becomeGuildMasterBtn;
	public GameObject becomeViceGuildMasterBtn;
	public GameObject becomeGuildMemberBtn; 
	public GameObject kickBtn;

	/// <summary>
	/// Set only by PopUp and read by every confirmation callback, so PopUp must run before any
	/// action button is clicked.
	/// </summary>
	C_UnionMemeber memberCache;

	public void PopUp(C_UnionMemeber targetMember)
	{
		memberCache = targetMember;

		gameObject.SetActive(true);

		int targetPosition = GameData.Instance.unionDetailCache.GetTargetPlayerPosition(targetMember.id);

		portraitIcon.spriteName = targetMember.isMale == true 
			? "MalePortrait"
				: "FemalePortrait";
		// A grade of zero or below gives the bare "ItemBack" sprite; grade 3 gives "ItemBack3".
		border.spriteName = "ItemBack" + (targetMember.peakArenaGrade <= 0 ? string.Empty 
			: targetMember.peakArenaGrade.ToString());
		border.MakePixelPerfect();
		
		memberNameLabel.text = targetMember.name;
		rebornTimesLabel.text = targetMember.reborns.ToString() + "转";

		long deltaTime = GameTimeManager.instance.Local_MS - targetMember.lastDonateTime;
		// Integer division rounds down to whole days: 100,000,000 ms is 100,000 s, about 27.8 h,
		// so 1 day. A negative delta also counts as today.
		int dayNum = (int)(deltaTime/1000/3600/24);

		lastContributeTimeLabel.text = dayNum <= 0 ? "今天" : dayNum.ToString() + "天前"; 

		// Runs after the day text is set, so a zero timestamp replaces any day count.
		if (targetMember.lastDonateTime == 0)
		{
			lastContributeTimeLabel.text = "从未捐献";
		}

		// Any position other than 0, 1 or 2 leaves the buttons as the previous PopUp left them.
		if (targetPosition == 0)
		{
			HideAllBtn();
		}
		else if (targetPosition == 1)
		{
			ShowBtn(becomeGuildMasterBtn, becomeGuildMemberBtn, kickBtn);
		}
		else if (targetPosition == 2)
		{
			ShowBtn(becomeGuildMasterBtn, becomeViceGuildMasterBtn, kickBtn);
		}
	}

	/// <summary>
	/// Hides every button first so that only the two passed in stay visible, centred on the two
	/// middle anchors.
	/// </summary>
	public void ShowBtn(GameObject btn1, GameObject btn2)
	{
		HideAllBtn();
		btn1.SetActive(true);
		btn2.SetActive(true);


		btn1.transform.localPosition = middleLeft.localPosition;
		btn2.transform.localPosition = middleRight.localPosition;
	}

	/// <summary>
	/// Lays out three buttons on the left, middle and right anchors, in argument order.
	/// </summary>
	public void ShowBtn(GameObject btn1, GameObject btn2, GameObject btn3)
	{
		HideAllBtn();
		btn1.SetActive(true);
		btn2.SetActive(true);
		btn3.SetActive(true);

		btn1.transform.localPosition = left.localPosition;
		btn2.transform.localPosition = middle.localPosition;
		btn3.transform.localPosition = right.localPosition;
	}

	void HideAllBtn()
	{
		becomeGuildMasterBtn.SetActive(false);
		becomeViceGuildMasterBtn.SetActive(false);
		becomeGuildMemberBtn.SetActive(false); 
		kickBtn.SetActive(false);
	}

	public void OnCloseBtnClicked()
	{
		gameObject.SetActive(false);
	}

	public void BecomeGuildMasterBtnClicked()
	{
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), 
		                                LSCManager.GetLS(LSInfo.您要将其任命为会长吗), 
		                                BecomeGuildMasterImpl);
	}

	void BecomeGuildMasterImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_UNION_CHAIREMEN_DEMISE(memberCache.id);
	}

	public void BecomeViceGuildMasterBtnClicked()
	{
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), 
		                                LSCManager.GetLS(LSInfo.您要将其任命为副会长吗), 
		                                BecomeViceGuildMasterImpl);
	}

	void BecomeViceGuildMasterImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		// The second argument is 0 here and 1 in BecomeGuildMemberImpl, and that flag is the only
		// difference between the two requests.
		NetSender.instance.SEND_UNION_APPOINT_VICE_PRESIDENT(memberCache.id, 0);
	}

	public void BecomeGuildMemberBtnClicked()
	{
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), 
		                                LSCManager.GetLS(LSInfo.确定要罢免他吗), 
		                                BecomeGuildMemberImpl);
	}

	void BecomeGuildMemberImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_UNION_APPOINT_VICE_PRESIDENT(memberCache.id, 1);
	}

	public void KickBtnClicked()
	{
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), 
		                                LSCManager.GetLS(LSInfo.确定要踢掉他吗), 
		                                KickImpl);
	}

	void KickImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_UNION_KCIKMEMBER(memberCache.id);
	}
}
