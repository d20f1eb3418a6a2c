/*
 * Runs a points-based cube draw. ApplyInfo shows either a charging view with current points and
 * the opening time, or, once canDraw is set, a drawing view that selects the next item by draw
 * count. A button press checks points and VIP level before sending a draw request. OnServerConfirm
 * updates the cached draw count and points from the response and spins seven digit wheels to the
 * won diamonds. When the last wheel settles, the result pop-up opens and ApplyInfo reruns on the
 * cached info without resetting the wheels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NewCubeActivityPanel : MonoBehaviour
{
	public void ApplyInfo(C_ActivityNewCubeInfo inputNewCubeInfo, bool initDigit, string description)
	{
		this.newCubeInfoCache = inputNewCubeInfo;
		Debug.LogError("inputNEwCube = " + inputNewCubeInfo.curPt.ToString());
		// An empty start or end time switches the text to the permanent-duration line.
		if (inputNewCubeInfo.startTime != string.Empty && inputNewCubeInfo.endTime != string.Empty)
		{
			this.theDescriptionLabel.text = description + "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), inputNewCubeInfo.startTime, inputNewCubeInfo.endTime);
		}
		else
		{
			this.theDescriptionLabel.text = description + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
		}
		// The two roots are toggled together so only one view is visible; in the charging view no
		// item, cost or remaining-draws labels are touched.
		if (!inputNewCubeInfo.canDraw)
		{
			this.chargingRoot.SetActive(true);
			this.recentPtLabel.text = inputNewCubeInfo.curPt.ToString();
			this.openTimeLabel.text = inputNewCubeInfo.drawBeginTime;
			this.drawingRoot.SetActive(false);
		}
		else
		{
			this.chargingRoot.SetActive(false);
			this.drawingRoot.SetActive(true);
			this.recentPtLabelInDrawing.text = inputNewCubeInfo.curPt.ToString();
			// descriptionCache is only set here, in the drawing view, and DigitSpringFinished
			// reuses it.
			this.descriptionCache = description;
			int drawNum = inputNewCubeInfo.drawNum;
			bool found = false;
			int itemIndex = -1;
			// The item whose ID is drawNum + 1 is the next draw; the last match wins. Example: 4
			// items with drawNum 1 selects ID 2 and shows 3 remaining.
			for (int i = 0; i < inputNewCubeInfo.itemList.Count; i++)
			{
				int id = inputNewCubeInfo.itemList[i].ID;
				if (id == drawNum + 1)
				{
					found = true;
					itemIndex = i;
				}
			}
			if (found)
			{
				this.ApplySingleItemInfo(inputNewCubeInfo.itemList[itemIndex]);
				Debug.LogError("inputNewCubeInfo.itemList[itemIndex].vipLimit =" + inputNewCubeInfo.itemList[itemIndex].vipLimit.ToString());
				if (GameData.Instance.playerInfo.vipLevel < inputNewCubeInfo.itemList[itemIndex].vipLimit)
				{
					this.vipLevelNeededLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要VIP_), inputNewCubeInfo.itemList[itemIndex].vipLimit);
				}
				else
				{
					this.vipLevelNeededLabel.text = string.Empty;
				}
			}
			else
			{
				// With no matching item, singleItemCache is cleared, which makes
				// OnChangeBtnClicked do nothing.
				this.singleItemCache = null;
				this.costLabel.text = "---";
				this.outputLabel.text = "---";
			}
			this.restTimesLabel.text = (inputNewCubeInfo.itemList.Count - inputNewCubeInfo.drawNum).ToString();
			if (initDigit)
			{
				base.StartCoroutine(this.DelayedInitCubeDigit());
			}
		}
	}

	private void ApplySingleItemInfo(C_ActivityNewCubeItem singleItem)
	{
		this.singleItemCache = singleItem;
		this.costLabel.text = singleItem.needPoints.ToString();
		this.VIPLevelNeededCache = singleItem.vipLimit;
		this.needPtLabelInDrawing.text = singleItem.needPoints.ToString();
		this.outputLabel.text = singleItem.showLowest.ToString() + "-" + singleItem.higheset.ToString();
	}

	/// <summary>
	/// Waits 0.1 seconds before zeroing every wheel through SetNum.
	/// </summary>
	private IEnumerator DelayedInitCubeDigit()
	{
		yield return new WaitForSeconds(0.1f);
		this.InitCubeDigit();
		yield break;
	}

	private void InitCubeDigit()
	{
		for (int i = 0; i < this.cubeDigitsKai.Length; i++)
		{
			this.cubeDigitsKai[i].SetNum(0);
		}
	}

	private void SetCubeDigit(int inputDigit)
	{
		// Inputs above 10,000,000 only set the digit labels to "0" and return, with no spin and no
		// finish callback.
		if (inputDigit > 10000000)
		{
			for (int i = 0; i < this.cubeDigitLabels.Length; i++)
			{
				this.cubeDigitLabels[i].text = "0";
			}
			return;
		}
		List<int> digitList = new List<int>(7);
		digitList.Add(inputDigit / 1000000 % 10);
		digitList.Add(inputDigit / 100000 % 10);
		digitList.Add(inputDigit / 10000 % 10);
		digitList.Add(inputDigit / 1000 % 10);
		digitList.Add(inputDigit / 100 % 10);
		digitList.Add(inputDigit / 10 % 10);
		digitList.Add(inputDigit % 10);
		List<float> strengthList = new List<float>();
		strengthList.Add(7f);
		strengthList.Add(6f);
		strengthList.Add(5f);
		strengthList.Add(4f);
		strengthList.Add(3.5f);
		strengthList.Add(3f);
		strengthList.Add(2.5f);
		List<float> strengths = strengthList;
		// Leading zeros spin to 0. From the first nonzero digit j, wheel k gets k - j extra turns
		// and strength strengths[6 - k + j], so the last wheel turns most. Example: 30 gives extra
		// turns 0 and 1 with strengths 2.5 and 3 on the last two wheels.
		for (int j = 0; j < digitList.Count; j++)
		{
			if (digitList[j] == 0)
			{
				this.cubeDigitsKai[j].StartSpinToNum(0);
			}
			else
			{
				for (int k = j; k < digitList.Count; k++)
				{
					this.cubeDigitsKai[k].StartSpinToNum(digitList[k], k - j, strengths[strengths.Count - 1 - k + j]);
				}
				// The finish callback sits on the last wheel's SpringPanel and is registered after
				// the spins begin.
				this.cubeDigitsKai[digitList.Count - 1].RegisterOnFinished(new SpringPanel.OnFinished(this.DigitSpringFinished));
				break;
			}
		}
	}

	/// <summary>
	/// A null singleItemCache passes the outer test but is stopped by the inner check, so the click
	/// does nothing. Too few points shows a message; otherwise the VIP level is checked before the
	/// draw is sent.
	/// </summary>
	public void OnChangeBtnClicked()
	{
		if (this.singleItemCache == null || this.newCubeInfoCache.curPt >= this.singleItemCache.needPoints)
		{
			if (this.singleItemCache != null)
			{
				if (GameData.Instance.playerInfo.vipLevel >= this.VIPLevelNeededCache)
				{
					GameMain.instance.EnterWaitServerPanel();
					NetSender.instance.Send_NewCubeDraw(this.newCubeInfoCache.mainID);
				}
				else
				{
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(this.VIPLevelNeededCache);
				}
			}
		}
		else
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.积分不足不能转));
		}
	}

	/// <summary>
	/// Local drawNum and curPt are updated so the ApplyInfo run from DigitSpringFinished shows the
	/// next item and the new point total.
	/// </summary>
	public void OnServerConfirm(C_ActivityNewCubeDrawResponse response)
	{
		this.responseCache = response;
		UIMain.Instance.ShowBafflePlate();
		Debug.LogError(" diamondNum = " + response.diamondNum.ToString());
		this.newCubeInfoCache.drawNum++;
		this.newCubeInfoCache.curPt = response.newPt;
		this.SetCubeDigit(response.diamondNum);
	}

	private void DigitSpringFinished()
	{
		// Hides the baffle plate shown in OnServerConfirm before showing the result.
		UIMain.Instance.HideBafflePlate();
		C_Item beforeItem = new C_Item();
		beforeItem.ItemID = 9;
		beforeItem.type = 9;
		C_Item afterItem = new C_Item();
		afterItem.ItemID = 9;
		afterItem.Num = this.responseCache.diamondNum;
		afterItem.type = 9;
		this.thePopUp.PopUp(beforeItem, afterItem);
		this.ApplyInfo(this.newCubeInfoCache, false, this.descriptionCache);
	}

	/// <summary>
	/// The description pop-up is a plain GameObject toggled on and off by these two handlers.
	/// </summary>
	public void OnDescriptionBtnClicked()
	{
		this.descriptionPopUp.SetActive(true);
	}

	public void OnDescriptionCloseBtnClicked()
	{
		this.descriptionPopUp.SetActive(false);
	}

	public GameObject chargingRoot;

	public UILabel recentPtLabel;

	public UILabel openTimeLabel;

	public GameObject drawingRoot;

	public UILabel recentPtLabelInDrawing;

	public UILabel needPtLabelInDrawing;

	public MysteryCubeResultPopUp thePopUp;

	public UILabel costLabel;

	public UILabel outputLabel;

	public UILabel restTimesLabel;

	public UILabel vipLevelNeededLabel;

	public UILabel[] cubeDigitLabels;

	public MysteryCubeSingleDigit[] cubeDigits;

	public MysteryCubeSingleDigitKai[] cubeDigitsKai;

	public UILabel theDescriptionLabel;

	public GameObject descriptionPopUp;

	private C_ActivityNewCubeInfo newCubeInfoCache;

	private int VIPLevelNeededCache;

	private string descriptionCache;

	private C_ActivityNewCubeItem singleItemCache;

	private C_ActivityNewCubeDrawResponse responseCache;
}
