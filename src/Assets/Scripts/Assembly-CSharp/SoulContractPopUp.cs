/*
 * Finds a contract partner by ID and signs with them: the query button parses the typed ID and
 * sends a query, and the server reply arrives through SoulContractActivity. A confirmation box
 * showing the target's name, level and return rate then sends the sign request using the cached
 * IDs.
 */
using System;
using UnityEngine;

public class SoulContractPopUp : UIBasePopUpPanel
{
	public void PopUp(C_ActivityContractInfo contractInfo)
	{
		this.infoCache = contractInfo;
		base.gameObject.SetActive(true);
		this.PlayPopUpAnimation();
		this.theSignInput.value = string.Empty;
	}

	public void OnQueryBtnClicked()
	{
		try
		{
			// If the text does not parse as an Int32, the catch clears the input and no request is
			// sent or wait panel entered.
			int contractId = Convert.ToInt32(this.theSignInput.value);
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendActivityContractQuery(this.infoCache.mainID, contractId);
		}
		catch
		{
			this.theSignInput.value = string.Empty;
		}
	}

	public void OnQueryServerResponse(C_ActivityContractInfo targetContractInfo)
	{
		this.targetContractInfoCache = targetContractInfo;
		// The message arguments are, in order, the target's name, contract level and return rate
		// with a percent sign.
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.您确定要与_签约后略), new object[]
		{
			targetContractInfo.name,
			targetContractInfo.contractLevel,
			targetContractInfo.returningValue.ToString() + "%"
		}), delegate()
		{
			this.OnSignBtnClickedImpl();
		}, null);
	}

	public void OnSignBtnClickedImpl()
	{
		try
		{
			GameMain.instance.EnterWaitServerPanel();
			// Pairs this player's mainID with the queried target's contractID; any exception
			// clears the input field.
			NetSender.instance.SendActivityContractSignApply(this.infoCache.mainID, this.targetContractInfoCache.contractID);
		}
		catch
		{
			this.theSignInput.value = string.Empty;
		}
	}

	public void OnCloseBtnClicked()
	{
		base.gameObject.SetActive(false);
	}

	public UIInput theSignInput;

	private C_ActivityContractInfo infoCache;

	private C_ActivityContractInfo targetContractInfoCache;
}
