/*
 * Hosts the cave exploration screen. ApplyInfo closes the reward preview, passes the tool list and
 * the cave info to the child views, and stores the server's countDown value. About once a second,
 * Update measures the time since that value and shows what remains of a fixed limit as hours,
 * minutes and seconds.
 */
using UnityEngine;
using System.Collections;
using System;

public class EnchantingRockCaveExplorationPanel : MonoBehaviour
{
	public GameObject descriptionRoot;
	public EnchantingRockCaveExplorationPropRoot theEnchantingRockCaveExplorationPropRoot;
	public EnchantingRockCaveExplorationDetail theEnchantingRockCaveExplorationDetail;
	public EnchantingRockCaveExplorationRewardPreviewPopUp theEnchantingRockCaveExplorationRewardPreviewPopUp;

	public UILabel theRestOfTimeToolsLabel;

	private long lastRecruitTime;
	/// <summary>
	/// Static, so every instance of this panel shares it.
	/// </summary>
	private static long totalSeconds;
	private float timer;
	/// <summary>
	/// Limit in seconds; 259200 is 72 hours.
	/// </summary>
	private int limitTime = 259200;

	public ParticleSystem particleSystemOnReward;
	
	public void ApplyInfo(bool isInit)
	{
		OnCloseRewardPreviewBtnClick();

		C_MysteryCaveInfo theData = GameData.Instance.playerInfo.mysteryCaveInfo;

		theEnchantingRockCaveExplorationPropRoot.ApplyInfo(theData.toolList, isInit);
		theEnchantingRockCaveExplorationDetail.ApplyInfo(theData);

		Debug.Log("------> info.countDown :" + theData.countDown);
		Debug.Log("------> 当前时间的 时间戳 ：" + GetTimeStamp());

		// Update subtracts this from GetTimeStamp, so it is treated as milliseconds since the Unix
		// epoch.
		lastRecruitTime = theData.countDown;
	}

	public void OnRewardPreviewBtnClick()
	{
		theEnchantingRockCaveExplorationRewardPreviewPopUp.gameObject.SetActive(true);
		theEnchantingRockCaveExplorationRewardPreviewPopUp.ApplyInfo(GameData.Instance.playerInfo.mysteryCaveInfo);
	}
	public void OnReturnBtnClick()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
	public void OnCloseRewardPreviewBtnClick()
	{
		theEnchantingRockCaveExplorationRewardPreviewPopUp.Close();
	}
	#region description
	public void OnDescriptionBtnClicked()
	{
		descriptionRoot.SetActive(true);
	}
	public void OnDescriptionCloseBtnClicked()
	{
		descriptionRoot.SetActive(false);
	}
	#endregion
	public void PlayGetRewardFx()
	{
		particleSystemOnReward.gameObject.SetActive(true);
		particleSystemOnReward.Play();
		
		StartCoroutine(DelayedHideGetRewardFx());
	}
	
	IEnumerator DelayedHideGetRewardFx()
	{
		yield return new WaitForSeconds(1f);
		particleSystemOnReward.gameObject.SetActive(false);
	}


	#region tools rest time

	public static long GetTimeStamp()
	{
		return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
	}

	void Update()
	{
		timer += Time.deltaTime;

		if (timer >= 1f)
		{
			timer = 0f;
			// Integer division by 1000 turns the elapsed milliseconds into whole seconds.
			totalSeconds = (GetTimeStamp() - lastRecruitTime) / 1000;

			DisplayRestTime();
		}
	}


	/// <summary>
	/// Example: 3725 seconds left gives 01: for hours, and the remaining 125 seconds give 02: for
	/// minutes and 05 for seconds, so 01:02:05. Hours above 9 are not padded, e.g. 72:00:00.
	/// </summary>
	private void DisplayRestTime()
	{
		string timeFormat;

		long restingTime = limitTime - totalSeconds;
		if (restingTime > 3600)
		{
			if (restingTime / 3600 > 9)
			{
				timeFormat = (restingTime / 3600) + ":";
			}
			else
			{
				timeFormat = "0" + (restingTime / 3600) + ":";
			}
		}
		else
		{
			timeFormat = "00:";
		}

		if ((restingTime % 3600) / 60 > 9)
		{
			timeFormat += ((restingTime % 3600) / 60) + ":";
		}
		else
		{
			timeFormat += "0" + (restingTime % 3600) / 60 + ":";
		}

		if ((restingTime % 3600) % 60 > 9)
		{
			timeFormat += (restingTime % 3600) % 60;
		}
		else
		{
			timeFormat += "0" + (restingTime % 3600) % 60;
		}

		theRestOfTimeToolsLabel.text = LSCManager.GetLS(LSInfo.工具剩余时间) + "：" + timeFormat;
	}

	#endregion

}
