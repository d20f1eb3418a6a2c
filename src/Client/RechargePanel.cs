/*
 * Fills the recharge screen from the player's VIP level and experience in GameData and the VIP
 * table in RechargeConfigManager: the level digits, the progress bar, and how much more is needed
 * for the next level. The per-item list and the month-card state are handed off to
 * RechargeVIPItemRoot. ApplyInfo is the entry point that refreshes everything. The privilege
 * button opens the preview popup at the player's current level, and the return button goes back to
 * the previous UI state.
 */
using UnityEngine;


public class RechargePanel : MonoBehaviour
{
    public RechargeVIPPrivilegePreviewInfo vipPrivilegeRoot;

    public RechargeVIPItemRoot theRechargeVIPItemRoot;

    public UILabel vipLevelUpNeedLabel;
    public UISprite vipLevelL;
    public UISprite vipLevelR;
    
    public UISlider vipExpSlider;
    public UILabel vipExpProgress;

    public void ApplyInfo() {
        Debug.Log("VIP Level= " + GameData.Instance.playerInfo.vipLevel + ", Exp= " + GameData.Instance.playerInfo.vipExp);

        // Month cards are only forced visible in audition mode; otherwise their visibility is left
        // as it is.
        if (GameData.Instance.inAuditionMode)
        {
            SetMonthCardVisibility(true);
        }
        MonthCardInfo();

        // A level is shown as one or two digit sprites. For example, level 12 gives "1" on the
        // left and "2" on the right, while level 7 shows only the left sprite, set to "7".
        if (GameData.Instance.playerInfo.vipLevel > 9)
        {
            vipLevelL.gameObject.SetActive(true);
            vipLevelR.gameObject.SetActive(true);
            vipLevelL.spriteName = (GameData.Instance.playerInfo.vipLevel / 10).ToString();
            vipLevelR.spriteName = (GameData.Instance.playerInfo.vipLevel % 10).ToString();
        }
        else
        {
            vipLevelL.gameObject.SetActive(true);
            vipLevelR.gameObject.SetActive(false);
            vipLevelL.spriteName = GameData.Instance.playerInfo.vipLevel.ToString();
        }

        // Each level's vipExp is the total experience that level needs, so progress is measured
        // from the current level's threshold up to the next one.
        int nextLevelExp = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel + 1).vipExp;
        int curLevelExp = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel).vipExp;
        double playerExp = GameData.Instance.playerInfo.vipExp;

        // At the top level the bar is full and the label shows the current threshold over itself.
        if (GameData.Instance.playerInfo.vipLevel == RechargeConfigManager.topVIPLevel)
        {
            vipExpSlider.value = 1;
            vipExpProgress.text = curLevelExp.ToString() + "/" + curLevelExp.ToString();
        }
        else
        {
            // For example, with curLevelExp 100, nextLevelExp 300 and playerExp 150, the slider is
            // (150-100)/(300-100) = 0.25 and the label reads "150/300".
            vipExpSlider.value = (float)(playerExp - curLevelExp) / (nextLevelExp - curLevelExp);
            vipExpProgress.text = playerExp.ToString() + "/" + nextLevelExp.ToString();
        }

        // The prompt is hidden once the level reaches the vipLevel of the last entry in
        // vipConfigDic. The amount shown is the next threshold minus the player's current
        // experience.
        if (GameData.Instance.playerInfo.vipLevel < RechargeConfigManager.vipConfigDic[RechargeConfigManager.vipConfigDic.Count - 1].vipLevel)
        {
            vipLevelUpNeedLabel.gameObject.SetActive(true);
            vipLevelUpNeedLabel.text = string.Format(LSCManager.GetLS(LSInfo.升级至VIP_还需要充值_钻石), 
                (GameData.Instance.playerInfo.vipLevel + 1).ToString(),
                RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel + 1).vipExp - GameData.Instance.playerInfo.vipExp);
        }
        else
        {
            vipLevelUpNeedLabel.gameObject.SetActive(false);
        }
        
        theRechargeVIPItemRoot.ApplyInfo();
    }

    private void SetMonthCardVisibility(bool inputVisibility)
    {
        theRechargeVIPItemRoot.SetMonthCardVisibility(inputVisibility);
    }

    private void MonthCardInfo()
    {
        theRechargeVIPItemRoot.MonthCardInfo();
    }

	public void AllPrivilegePreviewClick()
    {
        vipPrivilegeRoot.gameObject.SetActive(true);

        vipPrivilegeRoot.ApplyInfo(GameData.Instance.playerInfo.vipLevel);
        vipPrivilegeRoot.PlayPopUpAnimation();
    }

    public void OnReturnBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }
}
