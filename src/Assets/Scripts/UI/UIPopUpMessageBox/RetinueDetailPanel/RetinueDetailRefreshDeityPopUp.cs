/*
 * Runs the refresh flow for one filled godhood slot. ApplyInfo opens the popup, shows the current
 * godhood, and caches the retinue, godhood and level cost. A refresh request leads to a response
 * that shows the rolled result next to the old one and reveals the keep/use controls. Either
 * choice sends a confirm request, and the confirm response rebuilds the popup from the player's
 * updated retinue data. ShowingOperatingRoot tracks whether a rolled result is awaiting that
 * choice.
 */
using UnityEngine;

public class RetinueDetailRefreshDeityPopUp : UIBasePopUpPanel
{
	public RetinueDetailSingleDeityProp oldDeityProp;
	public RetinueDetailSingleDeityProp newDeityProp;

	public UILabel recentBeliefPtLabel;
	public UILabel costBeliefPtLabel;
	public GameObject operatingRoot;

	bool _showingOperatingRoot;

	/// <summary>
	/// Keeps the flag and the operating controls' visibility in step, so closing can tell whether a
	/// pending result would be discarded.
	/// </summary>
	public bool ShowingOperatingRoot
	{
		set 
		{ 
			_showingOperatingRoot = value;
			operatingRoot.SetActive(value);
		}
		get
		{
			return _showingOperatingRoot;
		}
	}

	public void PopUp()
	{
		this.gameObject.SetActive(true);
		PlayPopUpAnimation();
	}

	C_Retinue retinueCache;

	C_GodHoodInfo godHoodInfoCache;

	int deityCostCache;

	/// <summary>
	/// Hides the new-result prop and the choice controls, so reopening or re-applying always starts
	/// with no pending roll.
	/// </summary>
	public void ApplyInfo(C_Retinue inputRetinue,  C_GodHoodInfo inputGodHoodInfo)
	{
		PopUp();
		retinueCache = inputRetinue;
		godHoodInfoCache = inputGodHoodInfo;

		oldDeityProp.ApplyInfo(inputGodHoodInfo);
		newDeityProp.gameObject.SetActive(false);

		DeityConfigManager.DeityLevelConfig deityLevelConfig = DeityConfigManager.GetDeityLevelConfig(inputGodHoodInfo.index); 

		recentBeliefPtLabel.text = GameData.Instance.playerInfo.beliefInfo.beliefPoint.ToString();
		costBeliefPtLabel.text = deityLevelConfig.deityCost.ToString();
		deityCostCache = deityLevelConfig.deityCost;

		ShowingOperatingRoot = false;
	}

	/// <summary>
	/// With a pending result, closing asks for confirmation first; the close animation then runs
	/// only from that box's confirm callback.
	/// </summary>
	public void OnCloseBtnClicked()
	{
		if(ShowingOperatingRoot)
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.现在关闭将会保留旧属性您确定要退出吗), PlayCloseAnimation, null);
		}
		else
		{
			PlayCloseAnimation();
		}
	}

	public override void OnCloseAnimationFinished ()
	{
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// The check uses the cost cached at ApplyInfo against the live belief points; when points fall
	/// short, only a short message appears and nothing is sent.
	/// </summary>
	public void OnRefreshDeityBtnClicked()
	{
		if(GameData.Instance.playerInfo.beliefInfo.beliefPoint >= deityCostCache)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendGodHoodRefreshRequest(retinueCache.ItemID, godHoodInfoCache.index);
		}
		else
		{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.信仰点不足));
		}
	}

	/// <summary>
	/// The new godhood is built from the response's new ID, quality and stats. It is shown against
	/// the old prop's current info, and the belief label is re-read to reflect the points spent.
	/// </summary>
	public void OnRefreshDeityServerResponse(C_GodHoodRefreshReponse response)
	{
		newDeityProp.gameObject.SetActive(true);
		C_GodHoodInfo newGodHoodInfo = new C_GodHoodInfo();
		newGodHoodInfo.ID = response.idNew;
		newGodHoodInfo.quality = response.qualityNew;
		newGodHoodInfo.ATK = response.attackNew;
		newGodHoodInfo.HP = response.HPNew;
		newGodHoodInfo.recover = response.recoverNew;
		newDeityProp.ApplyInfo(newGodHoodInfo, oldDeityProp.GetRecentShowingGodHoodInfo());
		recentBeliefPtLabel.text = GameData.Instance.playerInfo.beliefInfo.beliefPoint.ToString();

		ShowingOperatingRoot = true;
	}

	/// <summary>
	/// Finds the godhood with the same index in the player's current retinue data and re-applies
	/// it, which resets the popup to a single godhood with no pending choice. If no index matches,
	/// nothing changes.
	/// </summary>
	public void OnRefreshDeityConfirmServerResponse(C_GodHoodRefreshConfirmResponse response)
	{
		C_Retinue retinue = GameData.Instance.playerInfo.GetRetinue(retinueCache.ItemID);
		for(int i = 0; i < retinue.godHoodsInfo.godHoodInfoList.Count; i++)
		{
			if(retinue.godHoodsInfo.godHoodInfoList[i].index == response.godHoodInfo.index)
			{
				ApplyInfo(retinue, retinue.godHoodsInfo.godHoodInfoList[i]);
				break;
			}
		}
	}

	/// <summary>
	/// Both choice buttons send the same confirm request and differ only in the final flag, true to
	/// take the new roll and false to keep the old one.
	/// </summary>
	public void OnUseNewDeityBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendGodHoodRefreshConfirmReqeust(retinueCache.ItemID, godHoodInfoCache.index, true);
	}

	public void OnKeepOldDeityBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendGodHoodRefreshConfirmReqeust(retinueCache.ItemID, godHoodInfoCache.index, false);
	}
}
