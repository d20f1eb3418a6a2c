/*
 * Runs a diamond cube draw: ApplyInfo picks the next draw item from the cube info and fills the
 * cost, output range, VIP and remaining-draws labels. A button press checks diamonds and VIP
 * level, then sends a transform request. OnServerConfirm bumps the cached draw count and spins
 * seven digit wheels to the won amount. When the last wheel's spring finishes, the result pop-up
 * opens and ApplyInfo runs again on the cached info, so the panel advances to the next item
 * without resetting the wheels.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MysteryCubeActivityPanel : MonoBehaviour
{
	public void ApplyInfo(C_TLActivityCubeInfo inputCubeInfo, bool initDigit, string description)
	{
		this.descriptionCache = description;
		// The time line comes only from the first item; if either time string is empty the
		// permanent-duration text is used, and with no items the label is left as it was.
		if (inputCubeInfo.itemList.Count > 0)
		{
			string startTime = inputCubeInfo.itemList[0].startTime;
			string endTime = inputCubeInfo.itemList[0].endTime;
			if (startTime != string.Empty && endTime != string.Empty)
			{
				this.theDescriptionLabel.text = string.Concat(new string[]
				{
					description,
					"\n",
					string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime)
				});
			}
			else
			{
				this.theDescriptionLabel.text = description + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
			}
		}
		this.cubeInfoCache = inputCubeInfo;
		int drawTimes = inputCubeInfo.drawTimes;
		bool found = false;
		int itemIndex = -1;
		// The item whose id is drawTimes + 1 is the next draw; if several match, the last one
		// wins. Example: 5 items with drawTimes 2 selects id 3 and shows 3 remaining.
		for (int i = 0; i < inputCubeInfo.itemList.Count; i++)
		{
			int id = inputCubeInfo.itemList[i].id;
			if (id == drawTimes + 1)
			{
				found = true;
				itemIndex = i;
			}
		}
		if (found)
		{
			this.ApplySingleItemInfo(inputCubeInfo.itemList[itemIndex]);
			if (GameData.Instance.playerInfo.vipLevel < inputCubeInfo.itemList[itemIndex].VIPLevelNeeded)
			{
				this.vipLevelNeededLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要VIP_), inputCubeInfo.itemList[itemIndex].VIPLevelNeeded);
			}
			else
			{
				this.vipLevelNeededLabel.text = string.Empty;
			}
		}
		else
		{
			// No matching item means no draw is available: clearing singleItemCache makes
			// OnChangeBtnClicked do nothing, and the VIP label keeps its old text.
			this.singleItemCache = null;
			this.costLabel.text = "---";
			this.outputLabel.text = "---";
		}
		this.restTimesLabel.text = (inputCubeInfo.itemList.Count - inputCubeInfo.drawTimes).ToString();
		// Passing false, as DigitSpringFinished does, keeps the wheels showing the last result.
		if (initDigit)
		{
			base.StartCoroutine(this.DelayedInitCubeDigit());
		}
	}

	private void ApplySingleItemInfo(C_TLActivityCubeItem singleItem)
	{
		this.singleItemCache = singleItem;
		this.costLabel.text = singleItem.consume.ToString();
		this.costCache = singleItem.consume;
		this.VIPLevelNeededCache = singleItem.VIPLevelNeeded;
		this.outputLabel.text = singleItem.showLowest.ToString() + "-" + singleItem.highest.ToString();
	}

	/// <summary>
	/// Waits 0.1 seconds before zeroing the wheels through SetNum.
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

	/// <summary>
	/// Inputs above 10,000,000 only set the digit labels to "0" and return without spinning or
	/// registering a finish callback.
	/// </summary>
	private void SetCubeDigit(int inputDigit)
	{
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
		// Leading zeros spin straight to 0. From the first nonzero digit j, each later wheel k
		// spins k - j extra turns with strength strengths[6 - k + j]. Example: 4205 gives digits
		// 0,0,0,4,2,0,5; wheels 3 to 6 get extra turns 0 to 3 and strengths 2.5, 3, 3.5, 4. If
		// every digit is 0, no finish callback is registered by this call.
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
				// Registered after the spins start, on the last wheel, so DigitSpringFinished runs
				// once its spring settles.
				this.cubeDigitsKai[digitList.Count - 1].RegisterOnFinished(new SpringPanel.OnFinished(this.DigitSpringFinished));
				break;
			}
		}
	}

	/// <summary>
	/// Checks diamonds before VIP level; the diamond prompt receives the shortfall, cost minus
	/// current diamonds. A null singleItemCache ignores the click.
	/// </summary>
	public void OnChangeBtnClicked()
	{
		if (this.singleItemCache != null)
		{
			if (GameData.Instance.playerInfo.Diamond >= this.costCache)
			{
				if (GameData.Instance.playerInfo.vipLevel >= this.VIPLevelNeededCache)
				{
					GameMain.instance.EnterWaitServerPanel();
					NetSender.instance.SEND_ACTIVITY_CUBE_TRANSFORM(this.cubeInfoCache.relatedMainID);
				}
				else
				{
					UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(this.VIPLevelNeededCache);
				}
			}
			else
			{
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(this.costCache - GameData.Instance.playerInfo.Diamond);
			}
		}
	}

	/// <summary>
	/// The local drawTimes increment makes the later ApplyInfo in DigitSpringFinished select the
	/// next item and lower the remaining count.
	/// </summary>
	public void OnServerConfirm(C_TLActivityCubeResponse response)
	{
		this.responseCache = response;
		UIMain.Instance.ShowBafflePlate();
		this.cubeInfoCache.drawTimes++;
		this.SetCubeDigit(response.diamondNum);
	}

	/// <summary>
	/// Hides the baffle plate shown in OnServerConfirm, shows the won diamond amount, then
	/// refreshes the panel from the cached info and description.
	/// </summary>
	private void DigitSpringFinished()
	{
		UIMain.Instance.HideBafflePlate();
		C_Item beforeItem = new C_Item();
		beforeItem.ItemID = 9;
		beforeItem.Num = this.costCache;
		beforeItem.type = 9;
		C_Item afterItem = new C_Item();
		afterItem.ItemID = 9;
		afterItem.Num = this.responseCache.diamondNum;
		afterItem.type = 9;
		this.thePopUp.PopUp(beforeItem, afterItem);
		this.ApplyInfo(this.cubeInfoCache, false, this.descriptionCache);
	}

	public MysteryCubeResultPopUp thePopUp;

	public UILabel costLabel;

	public UILabel outputLabel;

	public UILabel restTimesLabel;

	public UILabel vipLevelNeededLabel;

	public UILabel[] cubeDigitLabels;

	public MysteryCubeSingleDigit[] cubeDigits;

	public MysteryCubeSingleDigitKai[] cubeDigitsKai;

	public UILabel theDescriptionLabel;

	private C_TLActivityCubeInfo cubeInfoCache;

	private int costCache;

	private int VIPLevelNeededCache;

	private string descriptionCache;

	private C_TLActivityCubeItem singleItemCache;

	private C_TLActivityCubeResponse responseCache;
}
