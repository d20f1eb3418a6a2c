/*
 * One guild-member row: it shows portrait, border, rank marks, name, reborns and days since the
 * last donation, and picks which action buttons to show from the viewer's position and the
 * member's type. The cached member gives the buttons the ID for the detail and impeach requests
 * and the data for the iroiro pop-up.
 */
using UnityEngine;

public class GuildPanelUnionMemberProp : UICustomProp {

	public UISprite portraitIcon;
	public UISprite border;

	public GameObject guildMasterMark;
	public GameObject viceGuildMasterMark;

	public UILabel memberPositionLabel;
	public UILabel memberNameLabel;
	public UILabel rebornTimesLabel;
	public UILabel lastContributeTimeLabel;

	public GameObject iroiroFunctionBtn;
	public GameObject impeachBtn;
	public GameObject detailBtn;

	C_UnionMemeber unionMemberCache;
	public void ApplyInfo (C_UnionMemeber inputInfo, int playerPosition, bool alreadyHaveViceMaster) {
		unionMemberCache = inputInfo;
		portraitIcon.spriteName = inputInfo.isMale ? "MalePortrait" : "FemalePortrait";
		// A peakArenaGrade of 0 or less uses the bare ItemBack sprite, e.g. grade 3 uses
		// ItemBack3.
		border.spriteName = "ItemBack" + (inputInfo.peakArenaGrade <= 0 ? string.Empty : inputInfo.peakArenaGrade.ToString ());
		border.MakePixelPerfect ();
		
		guildMasterMark.SetActive(inputInfo.type == 0);
		viceGuildMasterMark.SetActive (inputInfo.type == 1);

		memberPositionLabel.text = TranslatePositionNumToChinese (inputInfo.type);
		memberNameLabel.text = inputInfo.name;
		rebornTimesLabel.text = inputInfo.reborns.ToString () + LSCManager.GetLS(LSInfo.转);
		// Local_MS minus lastDonateTime is treated as milliseconds and truncated to whole days,
		// e.g. 90,000,000 ms is 25 hours and gives 1; zero or a negative result gives the
		// LSInfo.今天 string.
		long timePass = (GameTimeManager.instance.Local_MS) - inputInfo.lastDonateTime;
		int dayPass = (int)(timePass / 1000 / 3600 / 24);
		lastContributeTimeLabel.text = dayPass <= 0 ? LSCManager.GetLS(LSInfo.今天) : dayPass.ToString () + LSCManager.GetLS(LSInfo.天前);

		// A lastDonateTime of 0 overrides the day text set just above.
		if (inputInfo.lastDonateTime == 0) {
			lastContributeTimeLabel.text = LSCManager.GetLS(LSInfo.从未捐献);
		}

		// Detail is always shown; position 0 gets the iroiro button on every row except type 0,
		// and positions 1 and 2 get impeach only on the type-0 row. Any other position leaves the
		// buttons as they were.
		if (playerPosition == 0) {
			if (inputInfo.type == 0) {
				iroiroFunctionBtn.SetActive (false);
				impeachBtn.SetActive (false);
				detailBtn.SetActive (true);
			}
			else {
				iroiroFunctionBtn.SetActive (true);
				impeachBtn.SetActive (false);
				detailBtn.SetActive (true);
			}
		}
		else if (playerPosition == 1) {
			if (inputInfo.type == 0) {
				iroiroFunctionBtn.SetActive (false);
				impeachBtn.SetActive (true);
				detailBtn.SetActive (true);
			}
			else {
				iroiroFunctionBtn.SetActive (false);
				impeachBtn.SetActive (false);
				detailBtn.SetActive (true);
			}
		}
		else if (playerPosition == 2) {
			if (inputInfo.type == 0) {
				iroiroFunctionBtn.SetActive (false);
				impeachBtn.SetActive (true);
				detailBtn.SetActive (true);
			}
			else {
				iroiroFunctionBtn.SetActive (false);
				impeachBtn.SetActive (false);
				detailBtn.SetActive (true);
			}
		}
	}
	
	public void OnIroIroFunctionBtnClicked () {
		UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.unionMemberRoot.theIroIroFunctionPopUp.PopUp (unionMemberCache);
	}
	
	public void OnDetailBtnClicked () {
		GameMain.instance.EnterWaitServerPanel ();
		NetSender.instance.SEND_SOCIAL_FRIEND_DETAIL (unionMemberCache.id);
	}
	
	public void OnImpeachBtnClicked () {
		GameMain.instance.EnterWaitServerPanel ();
		NetSender.instance.SEND_UNION_IMPEACH_CHAIRMEN (unionMemberCache.id);
	}

	string TranslatePositionNumToChinese (int inputTypeID) {
		if (inputTypeID == 0)
			return LSCManager.GetLS(LSInfo.会长);
		if (inputTypeID == 1)
			return LSCManager.GetLS(LSInfo.副会长);
		
		return LSCManager.GetLS(LSInfo.会员);
	}
}
