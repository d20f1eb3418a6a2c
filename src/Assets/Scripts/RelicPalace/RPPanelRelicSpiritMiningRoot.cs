/*
 * Drives the relic spirit mining page. ApplyInfo reads the player's relic palace info to show the
 * active statue's level, exp progress and effect text, and uses temple configs looked up by
 * exchange counts to decide whether belief-point and diamond exchanges remain. The buttons open
 * the wait panel and send exchange or reset requests, and every response handler re-runs
 * ApplyInfo. A second view for changing the statue is toggled against mainRoot and recorded in
 * recentState, which RelicPalacePanel checks when its return button is pressed.
 */
using UnityEngine;

public class RPPanelRelicSpiritMiningRoot : MonoBehaviour
{
    public GameObject mainRoot;
    //Ctrl
    public GameObject resetFreeRoot;
    public GameObject costTicketRoot;
    public UILabel costTicketNumLabel;

    //Photo
    public UISprite statueIcon;
    public UILabel statueNameLabel;
    public UILabel statueAbilityLabel;
    public UISlider expSlider;
    public UILabel curExpLabel;
    public UILabel maxExpLabel;
    public UILabel curLevelLabel;
    public UILabel relicSpiritLabel;

    public GameObject beliefStillCanMineRoot;
    public UILabel beliefPtCostLabel;
    public GameObject beliefMineTimesMaxRoot;

    public GameObject diamondStillCanMineRoot;
    public UILabel diamondPtCostLabel;
    public GameObject diamondMineTimesMaxRoot;


    public UILabel recentBeliefPtNumLabel;

    public GameObject statueChangeRoot;
    public RPPanelRSMiningChangeStatuePropRoot theChangeStatuePropRoot;

	/// <summary>
	/// Kept in step with the active root by the two Shift methods.
	/// </summary>
	public SCMiningState recentState;
	public enum SCMiningState
	{
		MainState,
		ChangeStatueState
	}

    public void ApplyInfo()
    {
        // Switching to the main view first means every refresh, including those after server
        // responses, lands back on the main view.
        ShiftToMainRoot();

        // An empty statue list stops here before any label is set, since the code below indexes
        // element 0.
        if(GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList.Count == 0)
        {
            Debug.LogError("UnExpected");
            UIMain.Instance.PopUpSingelBtnMessageBox("一个圣像都没有！", "这跟说好的不一样");
            return;
        }

        SetResetTimeInfo();

        // Starts from the first statue and switches to the first statue flagged active, so the
        // first statue is shown when none is active.
        C_RelicStatue recentStatue = GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList[0];
        //保险操作
        for (int i = 0; i < GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList.Count; i++)
        {
            if (GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList[i].isActive)
            {
                recentStatue = GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList[i];
                break;
            }
        }

        TempleConfigManager.StatueExpConfig expConfig = TempleConfigManager.GetStatueExpConfig(recentStatue.level);

        curExpLabel.text = HelperTools.TranslateDoubleToGString(recentStatue.curExp);
        maxExpLabel.text = HelperTools.TranslateDoubleToGString(expConfig.levelUpExp);
        // Guards against a zero requirement: curExp 250 with levelUpExp 1000 gives 0.25, and
        // levelUpExp 0 gives 0.
        expSlider.value = expConfig.levelUpExp == 0 ? 0 : (float)(recentStatue.curExp / expConfig.levelUpExp);
        curLevelLabel.text = recentStatue.level.ToString();

        TempleConfigManager.TempleStatueConfig statueConfig = TempleConfigManager.GetTempleStatueConfig(recentStatue.ID);
        statueIcon.spriteName = statueConfig.statueIcon;
        statueIcon.gameObject.GetComponent<Animation>().Play();

        statueNameLabel.text = statueConfig.statueName;
        // Replaces "|" with the total followed by a breakdown: base 10, per-level 2 and level 5
        // give "20(10+2/", then the localized per-level text, then ")".
        statueAbilityLabel.text = statueConfig.statueEffectDesc.Replace("|",
                                                                          (statueConfig.effectBaseValue + statueConfig.effectLvUpValue * recentStatue.level)
                                                                          + string.Format("({0}+{1}/" + LSCManager.GetLS(LSInfo.级) + ")",
                                                                                          statueConfig.effectBaseValue,
                                                                                          statueConfig.effectLvUpValue));

        // Configs are looked up by how many exchanges have been done. A useTime above 0 shows the
        // cost root, and 0 or less shows the max-reached root.
        TempleConfigManager.TempleConfig beliefConfig = TempleConfigManager.GetTempleConfig(GameData.Instance.playerInfo.relicPalaceInfo.beliefExhchangeTimes);

        TempleConfigManager.TempleConfig diamondConfig = TempleConfigManager.GetTempleConfig(GameData.Instance.playerInfo.relicPalaceInfo.diamondExchangeTimes);

        relicSpiritLabel.text = GameData.Instance.playerInfo.relicSpirit.ToString();

        beliefStillCanMineRoot.SetActive(beliefConfig.useTime > 0);
        beliefMineTimesMaxRoot.SetActive(beliefConfig.useTime <= 0);

        diamondStillCanMineRoot.SetActive(diamondConfig.useTime > 0);
        diamondMineTimesMaxRoot.SetActive(diamondConfig.useTime <= 0);

        // The NGUI colour tag turns the cost white when the player's belief points cover it and
        // red otherwise. The diamond cost below is not coloured.
        beliefPtCostLabel.text = (GameData.Instance.playerInfo.beliefInfo.beliefPoint >= beliefConfig.beliefPtCost ? "[FFFFFF]" : "[FF0000]")
                                 + HelperTools.TranslateDoubleToGString(beliefConfig.beliefPtCost);
        diamondPtCostLabel.text = diamondConfig.diamondCost.ToString();

        recentBeliefPtNumLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.beliefInfo.beliefPoint);
    }

    public void OnBeliefPtMineBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRelicPalaceExchange(1);
    }

    public void OnDiamondMineBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRelicPalaceExchange(2);
    }

    public void SetResetTimeInfo()
    {
        // The first reset is free. After that, the ticket cost shows the held count of item 50067,
        // with the required "1" in green when any are held and red otherwise; [-] ends the colour.
        if (GameData.Instance.playerInfo.relicPalaceInfo.resetTimes == 0)
        {
            resetFreeRoot.SetActive(true);
            costTicketRoot.SetActive(false);
        }
        else
        {
            resetFreeRoot.SetActive(false);
            costTicketRoot.SetActive(true);

            double ownItemNum = (double)GameData.Instance.playerInfo.GetItemNum(50067);
            string itemNumColorString = ownItemNum > 0 ? "[00FF00]" : "[FF0000]";
            costTicketNumLabel.text = string.Format(LSCManager.GetLS(LSInfo._枚_当前拥有_枚),
                                                itemNumColorString + "1[-]",
                                                ownItemNum);
        }
    }

    public void OnMineResponse(C_RelicSpiritExchangeResponse response)
    {
        // A temporary item with ID and type 31 and Num 0 exists only so the popup can show the
        // response's override text.
        C_Item theItem = new C_Item();
        theItem.ItemID = 31;
		theItem.type = 31;
		theItem.Num = 0;
        AttributeChangeManager.PopUpItemWithOverrideString(theItem, "+" + response.exchangeResultString, null);
        ApplyInfo();
    }

    public void OnChangeStatueBtnClicked()
    {
        ShiftToStatueChangeRoot();
    }

    public void ShiftToMainRoot()
    {
        recentState = SCMiningState.MainState;
        mainRoot.gameObject.SetActive(true);
        statueChangeRoot.gameObject.SetActive(false);
    }

    public void ShiftToStatueChangeRoot()
    {
		recentState = SCMiningState.ChangeStatueState;
        mainRoot.gameObject.SetActive(false);
        statueChangeRoot.gameObject.SetActive(true);
        // The change view receives the full statue list, not just the active statue.
        theChangeStatuePropRoot.ApplyInfo(GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList);
    }

    public void OnResetBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRelicPalaceReset();
    }

    public void OnResetServerResponse()
    {
        UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.已重置));
        // Both response handlers call ApplyInfo, which also returns to the main view.
        ApplyInfo();
    }

    public void OnChangeStatueResponse()
    {
        ApplyInfo();
    }
}
