/*
 * Popup for the first-recharge reward. It is filled by ApplyInfo, which picks one of three claim
 * states from player data and shows two fixed reward items. It creates a model through
 * LoadingManager, asks LoadingManager to change that model every few seconds while open, and
 * destroys the model once the close animation ends.
 */
using UnityEngine;

public class FirstChargeRewardPanel : UIBasePopUpPanel
{
    public GameObject cannotClaimRewardRoot;
    public GameObject canClaimRewardRoot;
    public GameObject claimedRoot;

    public GeneralItem generalItem1;
    public GeneralItem generalItem2;

    /// <summary>
    /// 计数时间累积器 不能每帧速度都读内存
    /// </summary>
    private float accumulatedTime = 0;

    public void Update()
    {
        accumulatedTime += Time.deltaTime;
        // The call runs once the accumulated time passes 5 seconds, then the counter restarts at
        // zero.
        if(accumulatedTime > 5)
        {
            accumulatedTime = 0;
            LoadingManager.Instance.ChangeFirstChargeModel();
        }
    }


    /// <summary>
    /// Marks the panel as seen and switches the main-menu button from its shining version to its
    /// plain one before building the panel.
    /// </summary>
    public void ApplyInfo()
    {
        GameData.Instance.firstChargePanelEverEntered = true;
        UIMain.Instance.firstChargeBtn.SetActive(true);
        UIMain.Instance.firstChargeShinningBtn.SetActive(false);

        PlayPopUpAnimation();

        LoadingManager.Instance.CreateModelForFirstCharge();

        // The three roots are mutually exclusive. If the reward cannot be claimed yet, the "cannot
        // claim" root shows; if it can be claimed and has not been, the claim root shows;
        // otherwise the "claimed" root shows.
        if (false == GameData.Instance.playerInfo.VIPFirstCanClaim)
        {
            cannotClaimRewardRoot.SetActive(true);
            canClaimRewardRoot.SetActive(false);
            claimedRoot.SetActive(false);
        }
        else if (false == GameData.Instance.playerInfo.VIPFirstHasClaimed)
        {
            cannotClaimRewardRoot.SetActive(false);
            canClaimRewardRoot.SetActive(true);
            claimedRoot.SetActive(false);
        }
        else
        {
            cannotClaimRewardRoot.SetActive(false);
            canClaimRewardRoot.SetActive(false);
            claimedRoot.SetActive(true);
        }

        // Both reward entries use fixed type, ID and count values rather than server data.
        C_Item tempItem1 = new C_Item();
        tempItem1.type = 1;
        tempItem1.ItemID = 48012;
        tempItem1.Num = 300;

        generalItem1.ApplyInfo(tempItem1);

        C_Item tempItem2 = new C_Item();
        tempItem2.type = 18;
        tempItem2.ItemID = 100220;
        tempItem2.Num = 1;

        generalItem2.ApplyInfo(tempItem2);

    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        // This releases the model made by CreateModelForFirstCharge in ApplyInfo, so it waits for
        // the close animation to finish.
        LoadingManager.Instance.DestroyModelForFirstCharge();
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnClaimRewardBtnClicked()
    {
        // The wait panel is opened before the request is sent, so the claim button cannot be used
        // again until the server replies.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendClaimFirstChargeReward();
    }

    public void OnJumpToRechargeBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
    }

    public void OnRetinueRenderingTextureClicked()
    {
        Debug.Log("NoEffect");
    }
}
