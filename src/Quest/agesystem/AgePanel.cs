/*
 * Panel for the current age. ApplyInfo shows the age title, description and countdown, caches the
 * target info and refreshes the alert badges. The RecentState setter switches among the epic,
 * personal, server and description tabs and redraws the matching list from the cache. Claim
 * responses are routed by type 1, 2 or 3 back to the list that sent them.
 */
using UnityEngine;

public class AgePanel : MonoBehaviour {

	public GameObject ageUnknownTitle;

	public UISprite ageTitleSprite;
	public SelfUpdateTimeLabel countDownLabel;

	public GameObject epicTypeRoot;
	public AgePanelEpicTargetPropRoot theEpicTargetPropRoot;
	public GameObject listTypeRoot;
	public AgePanelTargetPropRoot theListTargetPropRoot;
	public GameObject descriptionTypeRoot;
	public UILabel descriptionLabel;

	public SingleAlertMark[] fourAlertMarks;

	private AgePanelState _recentState;

	/// <summary>
	/// Every assignment, even of the same value, redraws through ApplyRecentState using
	/// targetInfoCache.
	/// </summary>
	public AgePanelState RecentState {
		get {
			return _recentState;
		}
		set {
			_recentState = value;
			ApplyRecentState();
		}
	}

	private C_TimesTargetInfo targetInfoCache;

	/// <summary>
	/// The first ApplyInfo skips the tab redraw; later calls redraw the current tab with the new
	/// data.
	/// </summary>
	private bool everInit = false;

	public void ApplyInfo(C_TimesTargetInfo response) {
		targetInfoCache = response;

		int ageID = GameData.Instance.recentAgeID;
        ageTitleSprite.spriteName = string.Format("Age{0}Top", ageID);
        // Age IDs of 0 or less show the unknown title.
        ageUnknownTitle.SetActive(ageID <= 0);
        descriptionLabel.text = GameData.Instance.recentAgeDescription;
        // curtime is the truncated day index after shifting by Jetlag. The countdown ends at the
        // start of the day leaveTime days later, shifted back, so day 100 with 3 days left ends at
        // day 103 minus Jetlag.
        int curtime = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag)/GameTimeManager.One_Day);
		int leaveTime = GameData.Instance.recentAgeLeftDay;
		countDownLabel.Init((curtime + leaveTime) * GameTimeManager.One_Day - GameTimeManager.Jetlag, SelfUpdateTimeLabel.TimeFormatType.ChineseBasicVersion);
		UpdateSingleAlertMark();

        if (everInit) {
            ApplyRecentState();
        }
        everInit = true;
	}

	/// <summary>
	/// Badges 0 to 2 show the epic, personal and server alert counts when they are positive; badge
	/// 3 is always hidden.
	/// </summary>
	public void UpdateSingleAlertMark() {
		if (GameData.Instance.agePeakAlert > 0) {
			fourAlertMarks[0].Show(GameData.Instance.agePeakAlert);
		}
		else {
			fourAlertMarks[0].Hide();
		}

		if (GameData.Instance.agePersonalAlert > 0) {
			fourAlertMarks[1].Show(GameData.Instance.agePersonalAlert);
		}
		else {
			fourAlertMarks[1].Hide();
		}

		if (GameData.Instance.ageServerAlert > 0) {
			fourAlertMarks[2].Show(GameData.Instance.ageServerAlert);
		}
		else {
			fourAlertMarks[2].Hide();
		}

		fourAlertMarks[3].Hide();
		fourAlertMarks[3].Hide();
	}

	public enum AgePanelState {
		EpicTarget,
		SelfTarget,
		ServerTarget,
		Description
    }

	/// <summary>
	/// The type numbers 1 epic, 2 personal and 3 server travel with each claim and match the
	/// routing in HandleTimesTargetGetReward. The personal and server tabs share one list root.
	/// </summary>
	public void  ApplyRecentState() {
		epicTypeRoot.SetActive(RecentState == AgePanelState.EpicTarget);
		listTypeRoot.SetActive(RecentState == AgePanelState.SelfTarget || RecentState == AgePanelState.ServerTarget);
		descriptionTypeRoot.SetActive(RecentState == AgePanelState.Description);
		if (RecentState == AgePanelState.EpicTarget) {
			UpdateSingleAlertMark();
			theEpicTargetPropRoot.ApplyInfo(1, targetInfoCache.peakItemList);
        }
		else if (RecentState == AgePanelState.SelfTarget) {
			UpdateSingleAlertMark();
			theListTargetPropRoot.ApplyInfo(2, targetInfoCache.personalItemList);
        } else if (RecentState == AgePanelState.ServerTarget) {
			UpdateSingleAlertMark();
			theListTargetPropRoot.ApplyInfo(3, targetInfoCache.serverItemList);
        }
		else if (RecentState == AgePanelState.Description) {
		}


    }

	public void HandleTimesTargetGetReward(C_TimesGetReward response) {
		if (response.type == 1) {
			theEpicTargetPropRoot.HandleTimesTargetGetReward(response);
		}
		else if (response.type == 2) {
			theListTargetPropRoot.HandleTimesTargetGetReward(response);
		}
		else if (response.type == 3) {
			theListTargetPropRoot.HandleTimesTargetGetReward(response);
		}
		else {
			// Unknown types are only logged.
			Debug.LogError("EpicFailed response.type = " + response.type.ToString());
		}
	}
}
