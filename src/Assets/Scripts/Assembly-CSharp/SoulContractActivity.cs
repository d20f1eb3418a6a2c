/*
 * Shows the player's contract state: master name, contract level, return rate, progress toward the
 * next level, and the approved slave list. Pending requests light an alert mark on the approve
 * button. The sign and cancel buttons depend on whether a master exists and how long ago the
 * contract was signed. Server responses and single-player updates rebuild the whole view through
 * ApplyInfo from the cached contract info, and queries and sign results are passed on to the sign
 * pop-up.
 */
using System.Collections.Generic;
using UnityEngine;

public class SoulContractActivity : MonoBehaviour
{
	public void ApplyInfo(C_ActivityContractInfo contractInfo)
	{
		this.contractInfoCache = contractInfo;
		// A master counts as present only when the info is non-null and its playerID is positive.
		if (contractInfo.myMasterInfo != null && contractInfo.myMasterInfo.playerID > 0)
		{
			this.masterNameLabel.text = contractInfo.myMasterInfo.playerName;
		}
		else
		{
			this.masterNameLabel.text = LSCManager.GetLS(LSInfo.无);
		}
		this.myContractLabel.text = contractInfo.contractLevel.ToString();
		// A non-null master object, even with a playerID of zero or less, adds the green bonus
		// part to the rate text.
		if (contractInfo.myMasterInfo != null)
		{
			this.myReversionRateLabel.text = contractInfo.returningValue.ToString() + "%[00FF00]+" + this.contractInfoCache.mainReturnValue.ToString() + "%";
		}
		else
		{
			this.myReversionRateLabel.text = contractInfo.returningValue.ToString() + "%";
		}
		this.myContractIDLabel.text = contractInfo.contractID.ToString();
		Debug.LogError("CE = " + contractInfo.contractExp.ToString() + " TE = " + contractInfo.contractTotalExp.ToString());
		float progress = (float)contractInfo.contractExp / (float)contractInfo.contractTotalExp;
		this.myProgressSlider.value = progress;
		// The slider takes exp divided by total exp; the label shows the same values as
		// "exp/total".
		this.myProgressLabel.text = contractInfo.contractExp.ToString() + "/" + contractInfo.contractTotalExp.ToString();
		Debug.LogError("SlaveCount = " + contractInfo.mySlaveInfoList.Count.ToString());
		// Only approved slaves are listed and counted; unapproved ones only raise pendingCount.
		List<C_ContractPlayerInfo> approvedSlaveList = new List<C_ContractPlayerInfo>();
		int pendingCount = 0;
		for (int i = 0; i < contractInfo.mySlaveInfoList.Count; i++)
		{
			if (contractInfo.mySlaveInfoList[i].isApproved)
			{
				approvedSlaveList.Add(contractInfo.mySlaveInfoList[i]);
			}
			else
			{
				pendingCount++;
			}
		}
		this.mySlaveNumLabel.text = approvedSlaveList.Count.ToString();
		this.theSlavePropRoot.ApplyInfo(approvedSlaveList, this.contractInfoCache.mainID);
		if (pendingCount > 0)
		{
			this.samOnApproveBtn.Show();
		}
		else
		{
			this.samOnApproveBtn.Hide();
		}
		// 259200000 ms is 72 hours: before that the gray cancel button is shown, and after it the
		// active one.
		if (this.contractInfoCache.myMasterInfo == null || this.contractInfoCache.myMasterInfo.playerID <= 0)
		{
			this.signContractBtn.SetActive(true);
			this.cancelContractBtn.SetActive(false);
			this.cancelContractGrayBtn.SetActive(false);
		}
		else
		{
			Debug.LogError("masterName = " + this.contractInfoCache.myMasterInfo.playerName);
			this.signContractBtn.SetActive(false);
			if (GameTimeManager.instance.Local_MS - this.contractInfoCache.myMasterInfo.signTime >= 259200000L)
			{
				this.cancelContractBtn.SetActive(true);
				this.cancelContractGrayBtn.SetActive(false);
			}
			else
			{
				this.cancelContractBtn.SetActive(false);
				this.cancelContractGrayBtn.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Replaces the master if its playerID matches, and every slave entry with a matching playerID,
	/// then redraws everything from the cache.
	/// </summary>
	public void UpdateContractInfo(C_ContractPlayerInfo inputInfo)
	{
		if (this.contractInfoCache.myMasterInfo != null && this.contractInfoCache.myMasterInfo.playerID > 0 && this.contractInfoCache.myMasterInfo.playerID == inputInfo.playerID)
		{
			this.contractInfoCache.myMasterInfo = inputInfo;
		}
		for (int i = 0; i < this.contractInfoCache.mySlaveInfoList.Count; i++)
		{
			if (this.contractInfoCache.mySlaveInfoList[i].playerID == inputInfo.playerID)
			{
				this.contractInfoCache.mySlaveInfoList[i] = inputInfo;
			}
		}
		this.ApplyInfo(this.contractInfoCache);
	}

	public void OnSolveApproveBtn()
	{
		this.theSolveApprovePopUp.PopUp(this.contractInfoCache);
	}

	public void OnSignContractBtnClicked()
	{
		this.thePopUp.PopUp(this.contractInfoCache);
	}

	/// <summary>
	/// Asks for confirmation first; only the confirm callback sends the cancel request.
	/// </summary>
	public void OnCancelContractBtnClicked()
	{
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format("你正要与{0}解约,解约后,你与此玩家将在3天内不能相互签约！", this.contractInfoCache.myMasterInfo.playerName), delegate()
		{
			this.OnCancelContractBtnImpl();
		}, null);
	}

	private void OnCancelContractBtnImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		// The flag is true here and false in SoulContractSlaveProp's cancel; this side passes the
		// master's contractID.
		NetSender.instance.SendActivityContractCancel(this.contractInfoCache.mainID, true, this.contractInfoCache.myMasterInfo.contractID);
	}

	public void OnCancelContractBtnGrayClicked()
	{
		UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]签约后需满72小时才能解约");
	}

	public void OnQueryResponse(C_ActivityContractInfo targetContractInfo)
	{
		this.thePopUp.OnQueryServerResponse(targetContractInfo);
	}

	/// <summary>
	/// ApplyInfo runs first so contractInfoCache already holds the new info when it is passed to
	/// the approve pop-up.
	/// </summary>
	public void OnApproveServerResponse(C_ActivityContractInfo inputInfo)
	{
		this.ApplyInfo(inputInfo);
		this.theSolveApprovePopUp.OnServerAgreeOrDenyConfirmed(this.contractInfoCache);
	}

	/// <summary>
	/// A successful sign response just closes the sign pop-up.
	/// </summary>
	public void OnSignServerRespoonse()
	{
		this.thePopUp.OnCloseBtnClicked();
	}

	public void OnCancelServerResponse(C_ActivityContractInfo inputInfo)
	{
		this.ApplyInfo(inputInfo);
	}

	public void OnDescriptionBtnClicked()
	{
		this.descriptionPopUp.SetActive(true);
	}

	public void OnDescriptionCloseBtnClicked()
	{
		this.descriptionPopUp.SetActive(false);
	}

	public UILabel masterNameLabel;

	public UILabel myContractLabel;

	public UILabel myReversionRateLabel;

	public UILabel myContractIDLabel;

	public UILabel mySlaveNumLabel;

	public UISlider myProgressSlider;

	public UILabel myProgressLabel;

	public SoulContractPopUp thePopUp;

	public SoulContractSolveApprovePopUp theSolveApprovePopUp;

	public SoulContractSlavePropRoot theSlavePropRoot;

	private C_ActivityContractInfo contractInfoCache;

	public GameObject descriptionPopUp;

	public SingleAlertMark samOnApproveBtn;

	public GameObject signContractBtn;

	public GameObject cancelContractBtn;

	public GameObject cancelContractGrayBtn;
}
