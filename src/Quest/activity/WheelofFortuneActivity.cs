/*
 * Drives the wheel-of-fortune activity panel. ApplyInfo caches the dial info and redraws the
 * slots, draw buttons, times, recharge threshold and lucky-player text. Every later change edits
 * that cache and calls ApplyInfo again. A draw response with one reward spins the arrow in Update
 * toward the slot holding it. One second after the spin stops, RotateFinished shows the item and
 * swaps in the new slot list. Responses with several rewards skip the spin.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Debug = UnityEngine.Debug;

public class WheelofFortuneActivity : MonoBehaviour {

	public GeneralItem[] theGeneralItems;
	public GameObject centerArrow;
	public float rotateSpeed = 360f;

	public UILabel activityTimeLabel;
	public UILabel recentRechargeAmountLabel;
	public UILabel restDrawTimesLabel;
	public GameObject drawOneTimesBtn;
	public GameObject drawOneTimesGrayBtn;
	public GameObject drawSeveralTimesBtn;
	public GameObject drawSeveralTimesGrayBtn;
	public UILabel drawSeveralTimesBtnLabel;
	public UILabel serverThresholdLabel;
	public UILabel luckyPlayerInfoLabel;
	public UILabel allLuckyPlayerInfoLabel;

	/// <summary>
	/// Refresh, the draw requests and the Apply*Change methods all read or edit this, so ApplyInfo
	/// has to run before them.
	/// </summary>
	private C_ActivityDialInfo dialInfoCache;

	public WheelofFortuneActivityRewardPreviewPopUp thePreviewPopUp;


	/// <summary>
	/// Arrow angle in degrees, counting up from 0 to targetRotateValue during a spin and written as
	/// a negative z rotation.
	/// </summary>
	private float recentRotateValue = 0f;
	private float targetRotateValue = 0f;
	private bool inAnimation = false;

	/// <summary>
	/// Held from the draw response until the delayed RotateFinished reads it.
	/// </summary>
	private C_DialGetRewardResult resultCache;

	public void ApplyInfo(C_ActivityDialInfo response) {
		dialInfoCache = response;
		// Slots past the reward count are hidden, and rewards past the slot count are not shown.
		for (int i = 0; i < theGeneralItems.Length; i++) {
			if (i < response.rewardList.Count) {
				theGeneralItems[i].ApplyInfo(response.rewardList[i]);
			}
			else {
				theGeneralItems[i].Hide();
			}
		}
		centerArrow.transform.localRotation = Quaternion.identity;


		// With both times present the label shows a three-line range; if either is empty it shows
		// the LSInfo.永久 text.
		if (response.startTime != string.Empty && response.endTime != string.Empty) {
			activityTimeLabel.text = response.startTime + "\n-\n" + response.endTime;
		}
		else {
			activityTimeLabel.text = LSCManager.GetLS(LSInfo.永久);
		}
		recentRechargeAmountLabel.text = response.playerRechargeNum.ToString();
		restDrawTimesLabel.text = response.currentNum.ToString();
		Debug.LogError("response.currentNum = " + response.currentNum.ToString());
		// A single draw needs at least one chance, and a multiple draw needs at least two.
		drawOneTimesBtn.SetActive(response.currentNum > 0);
		drawOneTimesGrayBtn.SetActive(response.currentNum <= 0);
		drawSeveralTimesBtn.SetActive(response.currentNum > 1);
		drawSeveralTimesGrayBtn.SetActive(response.currentNum <= 1);
		// Counts from 2 to 9 show the real number, so 4 shows 4. A count of 10 or more, or 1 or
		// less, shows 10.
		if (response.currentNum >= 10 || response.currentNum <= 1) {
			drawSeveralTimesBtnLabel.text = string.Format(LSCManager.GetLS(LSInfo.抽_次), 10);
		}
		else {
			drawSeveralTimesBtnLabel.text = string.Format(LSCManager.GetLS(LSInfo.抽_次), response.currentNum);
		}



		thePreviewPopUp.ApplyInfo(dialInfoCache);
		// The second argument is the gap left. For example, next 5000 and current 3200 gives 1800.
		serverThresholdLabel.text = string.Format(LSCManager.GetLS(LSInfo.全服玩家充值总数达到_元略下一档还差_), dialInfoCache.nextNeedTotalNum, (dialInfoCache.nextNeedTotalNum - dialInfoCache.curTotalNum));
		// The top label shows only the first lucky entry; allLuckyPlayerInfoLabel lists every
		// entry, one per line.
		if (response.luckyInfolist.Count > 0) {
			Debug.LogError("response.luckyInfolist[0].luckyPlayerName = " + response.luckyInfolist[0].luckyPlayerName);
			luckyPlayerInfoLabel.text = string.Format(LSCManager.GetLS(LSInfo.恭喜_充值_元时使全服充值达到_元成为幸运玩家), response.luckyInfolist[0].luckyPlayerName, response.luckyInfolist[0].luckyRecharge, response.luckyInfolist[0].needTotalNum);

		}
		else {
			luckyPlayerInfoLabel.text = string.Empty;
		}
		string stringCache = string.Empty;
		for (int i = 0; i < response.luckyInfolist.Count; i++) {

			stringCache += string.Format(LSCManager.GetLS(LSInfo.恭喜_充值_元时使全服充值达到_元成为幸运玩家), response.luckyInfolist[i].luckyPlayerName, response.luckyInfolist[i].luckyRecharge, response.luckyInfolist[i].needTotalNum) + "\n";
		}
		allLuckyPlayerInfoLabel.text = stringCache;

	}

	public void Refresh() {
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ACTIVITY_DIAL_INFO(dialInfoCache.mainID);
	}

	/// <summary>
	/// Each step is rotateSpeed*deltaTime, capped at 1% of the angle left and floored at 1/20 of
	/// the full step, so the arrow slows near the target without stalling. For example, speed 360
	/// and dt 0.02 give a full step of 7.2. With 1000 left the step is 7.2; with 20 left the cap is
	/// 0.2, so the floor of 0.36 applies.
	/// </summary>
	void Update() {
		if (inAnimation == true) {
			float adjust = rotateSpeed * Time.deltaTime;
			adjust = Mathf.Min(adjust, (targetRotateValue - recentRotateValue) / 100f);
			adjust = Mathf.Max(adjust, rotateSpeed * Time.deltaTime / 20f);
			recentRotateValue += adjust;
			// Once the target is reached or passed, the angle snaps to it, the spin ends, and the
			// final rotation is still written this frame.
			if (Mathf.Abs(recentRotateValue) >= Mathf.Abs(targetRotateValue)) {
				recentRotateValue = targetRotateValue;
				inAnimation = false;
				// do some delay
				StartCoroutine(DelayedRotateFinished());
			}
			centerArrow.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -recentRotateValue));
		}
	}

	private IEnumerator DelayedRotateFinished() {
		// Holds the arrow on the result for one second before the item is revealed.
		yield return new WaitForSeconds(1f);
		RotateFinished();
	}

	public void OnStartRotationBtn_GrayClicked() {
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.抽奖次数不足));
	}

	public void OnStartRotationBtnClicked() {
		GameMain.instance.EnterWaitServerPanel();
		// The single-draw button sends false; the several-times handler below sends true.
		NetSender.instance.SEND_ACTIVITY_DIAL_GET_REWARD(dialInfoCache.mainID, false);
	}

	public void OnStartRotationForSeveralTimesBtnClicked() {
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ACTIVITY_DIAL_GET_REWARD(dialInfoCache.mainID, true);
	}

	public void OnShowRewardPreviewBtnClicked() {
		thePreviewPopUp.PopUp();
	}

	public void OnJumpToRechargeBtnClicked() {
		UIMain.Instance.FadeToUIState(UIState.RechargeState);
	}


	/// <summary>
	/// For a single reward, stopIndex is the slot whose ItemID and Num both match. The last match
	/// wins, and with no match it stays 0. The target is four full turns plus 60 degrees per slot
	/// plus up to ±20 of jitter, so slot 2 lands near 1560.
	/// </summary>
	public void OnDrawCardServerResponse(C_DialGetRewardResult result) {
		resultCache = result;
		if (result.rewardList.Count == 1) {
			int stopIndex = 0;
			for (int i = 0; i < dialInfoCache.rewardList.Count; i++) {
				if (result.rewardList[0].ItemID == dialInfoCache.rewardList[i].ItemID && result.rewardList[0].Num == dialInfoCache.rewardList[i].Num) {
					stopIndex = i;
				}
			}

			ItemConfigManager.ItemConfig itemconfig = ItemConfigManager.GetItemConfig(dialInfoCache.rewardList[stopIndex].ItemID);


			// The baffle plate stays up for the whole spin and is hidden in RotateFinished.
			UIMain.Instance.ShowBafflePlate();
			centerArrow.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
			recentRotateValue = 0f;
			targetRotateValue = 1440f + stopIndex*60f + UnityEngine.Random.Range(-20f,20f);
			inAnimation = true;
		}
		else {
			// Several rewards are shown at once, with no spin and no change to the slot list.
			UIMain.Instance.PopUpGetItemPanel(result.rewardList);
		}
	}

	/// <summary>
	/// Replaces the wheel slots with newRewardList from the draw result and redraws through
	/// ApplyInfo, which also resets the arrow to identity.
	/// </summary>
	private void RotateFinished() {
		UIMain.Instance.HideBafflePlate();
		UIMain.Instance.PopUpGetItemPanel(resultCache.rewardList[0]);
		dialInfoCache.rewardList.Clear();
		dialInfoCache.rewardList.AddRange(resultCache.newRewardList);
		ApplyInfo(dialInfoCache);
	}

	/// <summary>
	/// Starts a ten-turn spin without contacting the server; it ends through the same delayed
	/// RotateFinished.
	/// </summary>
	public void OnStartRotationBtnImpl() {
		centerArrow.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
		targetRotateValue = 3600f;
		inAnimation = true;
	}

	public void ApplyLuckyInfoChange(int inputCurTotalNum, int inputNextNeexTotalNum, List<C_DialLuckyInfo> dialLuckyInfoList) {
		dialInfoCache.curTotalNum = inputCurTotalNum;
		dialInfoCache.nextNeedTotalNum = inputNextNeexTotalNum;
		dialInfoCache.luckyInfolist.Clear();
		dialInfoCache.luckyInfolist.AddRange(dialLuckyInfoList);
		// After the reversal, the last received entry becomes the one shown on the top label.
		dialInfoCache.luckyInfolist.Reverse();
		ApplyInfo(dialInfoCache);
	}

	/// <summary>
	/// Each of these two methods patches one cached field and redraws the whole panel.
	/// </summary>
	public void ApplyServerRechargeNumChange(int newValue) {
		dialInfoCache.curTotalNum = newValue;
		ApplyInfo(dialInfoCache);
	}

	public void ApplyDrawTimesChange(int inputDrawTimes) {
		dialInfoCache.currentNum = inputDrawTimes;
		ApplyInfo(dialInfoCache);
	}

	public GameObject luckyInfoPopUp;
	public void OnLuckyInfoClicked() {
		luckyInfoPopUp.SetActive(true);
	}

	public void OnLuckyInfoClosedBtnClicked() {
		luckyInfoPopUp.SetActive(false);
	}
}
