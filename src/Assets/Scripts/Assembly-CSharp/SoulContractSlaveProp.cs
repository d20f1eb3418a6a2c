/*
 * Fills one slave row with name, rebirth count, recharge amount, provided diamonds and an online
 * state in green or gray. The cancel button asks for confirmation, then sends a cancel request
 * with the cached mainID and the slave's playerID.
 */
using UnityEngine;

public class SoulContractSlaveProp : UICustomProp
{
	public void ApplyInfo(C_ContractPlayerInfo inputInfo, int inputMainID)
	{
		this.infoCache = inputInfo;
		this.mainIDCache = inputMainID;
		this.slaveNameLabel.text = inputInfo.playerName;
		this.slaveRebornTimesLabel.text = inputInfo.reborns.ToString() + LSCManager.GetLS(LSInfo.转);
		this.totalRechargeNumLabel.text = string.Format(LSCManager.GetLS(LSInfo._元), inputInfo.rechargeTimes.ToString());
		this.provideDiamondAmountLabel.text = inputInfo.provideDiamond.ToString();
		if (inputInfo.inGame)
		{
			this.onlineStateLabel.text = LSCManager.GetLS(LSInfo.在线);
			this.onlineStateLabel.color = new Color(0.2627451f, 0.8666667f, 0.21960784f);
		}
		else
		{
			// Offline days are whole days since offLineTime, rounded down: 2.5 days shows 2, and
			// anything under one day uses the plain offline text.
			long offlineMs = GameTimeManager.instance.Local_MS - inputInfo.offLineTime;
			int offlineDays = (int)(offlineMs / 1000L / 3600L / 24L);
			this.onlineStateLabel.text = ((offlineDays > 0) ? string.Format(LSCManager.GetLS(LSInfo.离线_天), offlineDays.ToString()) : LSCManager.GetLS(LSInfo.离线));
			this.onlineStateLabel.color = new Color(0.43137255f, 0.41960785f, 0.41568628f);
		}
	}

	public void OnCancelContractBtnClicked()
	{
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.你正要与_解约解约后你与此玩家将在3天内不能相互签约), this.infoCache.playerName), delegate()
		{
			this.OnCancelContractBtnClickedImpl();
		}, null);
	}

	private void OnCancelContractBtnClickedImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		// Sends false as the flag, unlike the master-side cancel in SoulContractActivity, and
		// identifies the slave by playerID.
		NetSender.instance.SendActivityContractCancel(this.mainIDCache, false, this.infoCache.playerID);
	}

	public UILabel slaveNameLabel;

	public UILabel slaveRebornTimesLabel;

	public UILabel onlineStateLabel;

	public UILabel totalRechargeNumLabel;

	public UILabel provideDiamondAmountLabel;

	private C_ContractPlayerInfo infoCache;

	private int mainIDCache;
}
