/*
 * One row of the daily task list. It shows a vitality item's icon, title, progress and up to two
 * rewards, then chooses which of the goto, claim and achieved widgets is active. The goto button
 * routes to the screen matching the item's vitalityID. A claim click sends the request, raises a
 * waiting flag and registers the ID with the parent DailyTaskPropRoot, which rebuilds the list
 * when the server confirms.
 */
using UnityEngine;

public class DailyTaskProp : UICustomProp
{
    public UISprite dailyTaskIconSprite;
    public UILabel titleLabel;
    public UILabel descriptionLabel;
    public UILabel progressLabel;
    public GeneralItem theRewardItem1;
    public GeneralItem theRewardItem2;
    public GameObject gotoBtn;
    public GameObject claimRewardBtn;
    public GameObject achievedMark;
    public GameObject claimRewardBtn_Gray;
    /// <summary>
    /// Item last applied. The goto and claim handlers read its vitalityID, so ApplyInfo must run
    /// before either button is used.
    /// </summary>
    C_VitalityItem vitalityItemCache;
    /// <summary>
    /// Set by a claim click and cleared by the matching confirmation, so only the row that asked
    /// reacts to it.
    /// </summary>
    bool waitingForServerConfirmed;

    public void ApplyInfo(C_VitalityItem inputInfo)
    {
        vitalityItemCache = inputInfo;
        dailyTaskIconSprite.spriteName = inputInfo.vitalityIcon;
        titleLabel.text = inputInfo.description;
        descriptionLabel.text = string.Empty;
        // Progress reads current over maximum, for example 3/5.
        progressLabel.text = HelperTools.TranslateDoubleToGString(inputInfo.currentNum) + "/" + HelperTools.TranslateDoubleToGString( inputInfo.maxNum);
        // Reward slots beyond the item's reward list are hidden; with one reward, only the first
        // slot shows.
        if (inputInfo.reward.Items.Count > 0)
        {
            theRewardItem1.ApplyInfo(inputInfo.reward.Items[0]);
        }
        else
        {
            theRewardItem1.Hide();
        }

        if (inputInfo.reward.Items.Count > 1)
        {
            theRewardItem2.ApplyInfo(inputInfo.reward.Items[1]);
        }
        else
        {
            theRewardItem2.Hide();
        }
        
        // Only one widget is active at a time: goto while the task is unfinished, claim once it is
        // finished but not yet collected, and the achieved mark once it is collected.
        if (!inputInfo.isFinished)
        {
            gotoBtn.SetActive(true);
            claimRewardBtn.SetActive(false);
            achievedMark.SetActive(false);
        }
        else if (inputInfo.isFinished && !inputInfo.isGotten)
        {
            gotoBtn.SetActive(false);
            claimRewardBtn.SetActive(true);
            achievedMark.SetActive(false);
        }
        else if (inputInfo.isFinished && inputInfo.isGotten)
        {
            gotoBtn.SetActive(false);
            claimRewardBtn.SetActive(false);
            achievedMark.SetActive(true);
        }
    }
    public void OnServerClaimRewardConfirmed()
    {
        if (waitingForServerConfirmed)
        {
            waitingForServerConfirmed = false;

            gotoBtn.SetActive(false);
            claimRewardBtn.SetActive(false);
            achievedMark.SetActive(true);
        }
    }
    public void OnGotoBtnClicked()
    {
        // Each known ID opens one screen. IDs 1, 2 and 10 all go to level select. Several IDs are
        // gated by a function unlock check and do nothing while locked. IDs 7, 14 and 16 show the
        // wait panel and request data from the server instead of changing state directly.
        if (vitalityItemCache.vitalityID == 1)
        {
            UIMain.Instance.FadeToLevelSelectState();
        }
        else if (vitalityItemCache.vitalityID == 2)
        {
            UIMain.Instance.FadeToLevelSelectState();
        }
        else if (vitalityItemCache.vitalityID == 3)
        {
            UIMain.Instance.FadeToShopPanel();
        }
        else if (vitalityItemCache.vitalityID == 4)
        {
            UIMain.Instance.FadeToArenaPanel();
        }
        else if (vitalityItemCache.vitalityID == 5)
        {
            if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockConfigManager.Type.神秘商店) == true)
            {
                UIMain.Instance.FadeToUIState(UIState.SecretPlaceState);
            }
        }
        else if (vitalityItemCache.vitalityID == 6)
        {
            if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockConfigManager.Type.地精先生) == true)
            {
                UIMain.Instance.FadeToUIState(UIState.GoblinsTreasuresState);
            }
        }
        else if (vitalityItemCache.vitalityID == 7)
        {
            if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockConfigManager.Type.输出排行) == true)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendEnterDamageLadder();
            }
        }
        else if (vitalityItemCache.vitalityID == 8)
        {
            UIMain.Instance.FadeToRetinueDetailPanelWithTop();
        }
        else if (vitalityItemCache.vitalityID == 9)
        {
            UIMain.Instance.FadeToUIState(UIState.LeadingState);
        }
        else if (vitalityItemCache.vitalityID == 10)
        {
            UIMain.Instance.FadeToLevelSelectState();
        }
        else if (vitalityItemCache.vitalityID == 11)
        {
            if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockConfigManager.Type.秘密花园) == true)
            {
                UIMain.Instance.FadeToUIState(UIState.GrandSecret);
            }
        }
        else if (vitalityItemCache.vitalityID == 12)
        {
            if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockConfigManager.Type.悬赏) == true)
            {
                UIMain.Instance.FadeToUIState(UIState.WantedBossState);
            }
        }
        else if (vitalityItemCache.vitalityID == 13)
        {
            if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockConfigManager.Type.一掷千金) == true)
            {
                UIMain.Instance.FadeToUIState(UIState.GambleStoneState);
            }

        }
        else if (vitalityItemCache.vitalityID == 14)
        {
            if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockConfigManager.Type.魔都许愿) == true)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendWishRank();
            }
        }
        else if (vitalityItemCache.vitalityID == 16)//grandPK
        {
            if (HelperTools.CheckFunctionUnlocked((int)FunctionUnlockConfigManager.Type.勇士角斗场) == true)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendEnterSkillBattle();
            }
        }
        else if (vitalityItemCache.vitalityID == 17)
        {   
                UIMain.Instance.FadeToUIState(UIState.ChatState);
        }
        else
        {
            // Any other ID, including 15, shows a message box instead of navigating.
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.功能未实现),
                 LSCManager.GetLS(LSInfo.请自行前往));
            
        }
          
            
    }
    public void OnClaimRewardBtnClicked()
    {
        Debug.LogWarning("DailyTask Prop OnClaimRewardBtnClicked called");
        // The flag and the registration are set as the request goes out, because the root uses the
        // registered ID to mark the item as collected when the reply arrives.
        waitingForServerConfirmed = true;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_VITALITY_GET_REWARD(vitalityItemCache.vitalityID);
        thePropRoot.GetComponent<DailyTaskPropRoot>().RegisterClaimRewardVitalityItemID(vitalityItemCache.vitalityID);
    }
    
}
