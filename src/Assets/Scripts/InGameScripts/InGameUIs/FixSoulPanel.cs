/// <summary>
/// Fix-soul screen. It reads the player's fix-soul level, point and ID from GameData, fills the
/// level, cost and attribute labels, and passes the point count to FixSoulLightPathStatus. Lighting
/// a point sends a server request when the player has enough soul fragments; otherwise it shows a
/// message box. The path's static effects are hidden while a popup is open and restored when that
/// popup closes.
/// </summary>
public class FixSoulPanel : UnityEngine.MonoBehaviour
{
    public UILabel fixSoulAtrributeLabel;
    public UILabel fixSoulAtrributePercentageLabel;

    public UILabel fixSoulLvLabel;
    public UILabel lightSoulAtrributeLabel;
    public UILabel consumeLightPathLabel;

    public FixSoulLightPathStatus theFixSoulLightPathStatus;

    private bool isEnough;
    /// <summary>
    /// The response is only logged; the panel is redrawn from GameData, so the player data must
    /// already be updated before this is called.
    /// </summary>
    public void ApplyInfo(C_FixSoulResponse result)
    {
        UnityEngine.Debug.Log("返回的 补魂等级:" + result.soulLevel + ",点:" + result.soulPt + ",ID:" + result.soulID);
        ApplyInfo(false);
    }


    public FixSoullInfoPopUp specialRewardPopUp;
    public UILabel specialRewardDescriptionLabel;

    public UnityEngine.GameObject lightPatnBtnGo;

    public void ApplyInfo(bool isInit)
    {
        // isEnough is recomputed on each refresh. OnLightSoulClick relies on this value, so it
        // must follow a call to ApplyInfo.
        isEnough = false;
        CloseSpecialInfoPop();
        UnityEngine.Debug.Log("记录显示的 补魂等级 :" + GameData.Instance.playerInfo.fixSoulInfo.soulLevel.ToString() + ": 点 :" + GameData.Instance.playerInfo.fixSoulInfo.soulPoint.ToString()
            + " :ID :" + GameData.Instance.playerInfo.fixSoulInfo.soulID.ToString());
        FixSoulConfigManager.FixSoulConfig currentFixSoulConfig = FixSoulConfigManager.GetFixSoulConfig(GameData.Instance.playerInfo.fixSoulInfo.soulID);
        fixSoulLvLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.补魂) + "\nLV[-]" + GameData.Instance.playerInfo.fixSoulInfo.soulLevel.ToString();
        if (GameData.Instance.playerInfo.soulPt >= currentFixSoulConfig.consumeCrack)
        {
            isEnough = true;
        }
        consumeLightPathLabel.text = GameData.Instance.playerInfo.soulPt.ToString() + "/" + currentFixSoulConfig.consumeCrack.ToString();
        // The light button is shown only under the same condition that sets isEnough.
        lightPatnBtnGo.SetActive(GameData.Instance.playerInfo.soulPt >= currentFixSoulConfig.consumeCrack);
        // Bonus info is looked up with soulID - 1, one below the ID used for the other lookups.
        BonusBattleInfo tempBattleInfo = FixSoulConfigManager.GetBonusBattleInfo(GameData.Instance.playerInfo.fixSoulInfo.soulID - 1);
        fixSoulAtrributeLabel.text = tempBattleInfo.GetChineseString();
        fixSoulAtrributePercentageLabel.text = tempBattleInfo.GetPercentageUpChineseString();
        // A point value of 6 means all six points of the level are lit, so the label prompts the
        // player to advance to the next level.
        if (GameData.Instance.playerInfo.fixSoulInfo.soulPoint == 6)
        {
            lightSoulAtrributeLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.点击进入下一级) + "[-]";
        }
        else
        {
            lightSoulAtrributeLabel.text = FixSoulConfigManager.GetFixSoulAttributeByID(GameData.Instance.playerInfo.fixSoulInfo.soulID);
        }
        specialRewardDescriptionLabel.text = FixSoulConfigManager.GetFixSoulSpecialReward(GameData.Instance.playerInfo.fixSoulInfo.soulID);
        if (GameData.Instance.playerInfo.fixSoulInfo.soulPoint >= 0)
        {
            theFixSoulLightPathStatus.ApplyInfo(GameData.Instance.playerInfo.fixSoulInfo.soulPoint, isInit);
        }
    }

    public void OnLightSoulClick()
    {
        if (isEnough)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendFixSoul();
        }
        else
        {
            theFixSoulLightPathStatus.HideFx();
            // Both message-box callbacks restore the effects hidden just above; the confirm
            // callback also moves to the level-select screen.
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.材料不足), LSCManager.GetLS(LSInfo.您的灵魂碎片不足_首次击败关底BOSS可获得灵魂碎片_是否前往关卡挑战), LSCManager.GetLS(LSInfo.前往关卡), LSCManager.GetLS(LSInfo.返回), ShowFxAdnFadeToSelectLevelPanel, ShowFx);
        }
    }

    private void ShowFxAdnFadeToSelectLevelPanel()
    {
        theFixSoulLightPathStatus.RestoreFx();
        UIMain.Instance.FadeToLevelSelectState();
    }

    private void ShowFx()
    {
        theFixSoulLightPathStatus.RestoreFx();
    }
    public void SpecialRewardInfoPopClick()
    {
        specialRewardPopUp.PopUp();
        // These effects are restored by FixSoullInfoPopUp once its close animation finishes.
        theFixSoulLightPathStatus.HideFx();
    }
    public void CloseSpecialInfoPop()
    {
        specialRewardPopUp.Close();
    }

    public void OnReturnBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }
}
