/*
 * Drives the survivor trial screen. ApplyInfo fills the record, rank and reward labels from a
 * server response and starts a local cooldown, which Update counts down each frame and shows as
 * minutes and seconds. Starting a fight or opening the ranking only shows a waiting panel and
 * sends a request; the ranking view appears later, when ApplyRankList gets the reply.
 * EnterTrialState decides which child root is active, and the description popup shows over the
 * main root. The player's rank is written to shared game data, where the ranking view reads it.
 */
using UnityEngine;

public class SurvivorTrialPanel : MonoBehaviour
{
    //UI Connection
    public GameObject theMainRoot;
    public TrialRankingDetail theTrialRankingDetail;
    public TrialRewardDetail theTrialRewardDetail;
    public SurvivorTrialDescriptionRoot theTrialDescriptionPanel;

    public UILabel colDownTimeLabel;
    public UILabel recordLabel;
    public UILabel rankLabel;

    public UILabel rewardNum1;
    public UILabel rewardNum2;

    public UISprite reward1;
    public UISprite reward2;

    /// <summary>
    /// Seconds left before a trial can start; zero or less means the trial is ready.
    /// </summary>
    private float colDownTime;

    private void Update()
    {
        // Ticks only while time remains, so the ready text is written on the frame the countdown
        // crosses zero and then left alone.
        if(colDownTime > 0)
        {
            colDownTime -= Time.deltaTime;
            if(colDownTime > 0)
            {
                // The cast applies before the division, e.g. 125.7 seconds becomes 125, shown as 2
                // minutes 5 seconds.
                colDownTimeLabel.text = LSCManager.GetLS(LSInfo.冷却时间) + ": " + (int)colDownTime / 60 + " " + LSCManager.GetLS(LSInfo.分) + " " + (int)colDownTime % 60 + " " + LSCManager.GetLS(LSInfo.秒); 
            }
            else
            {
                colDownTimeLabel.text = LSCManager.GetLS(LSInfo.现在可以挑战); 
            }
        }
    }

    public void ApplyInfo(C_SurvivorEnterResponse response)
    {
        // Survival time is converted from milliseconds to seconds with two decimals, e.g. 83450
        // becomes 83.45.
        recordLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_0_波__1_秒), response.highestLevel, (response.highestSurvivalTime / 1000.0f).ToString("f2"));

        // A rank of 0 is treated as unranked and gets localized text instead of a number.
        rankLabel.text   = response.curRank == 0 ? LSCManager.GetLS(LSInfo.未上榜) : response.curRank.ToString();

        GameData.Instance.playerInfo.survivorTrialRank = response.curRank;

        // Both counts are filled only when at least two reward entries arrive; otherwise both read
        // 0.
        if(response.reward.Count >= 2)
        {
            rewardNum1.text = response.reward[0].Num.ToString();
            rewardNum2.text = response.reward[1].Num.ToString();
        }
        else
        {
            rewardNum1.text = "0";
            rewardNum2.text = "0";
        }

        // Both values are taken as milliseconds, and the difference becomes seconds; a countdown
        // time already past gives a negative value, which counts as ready.
        colDownTime = (response.countDownTime - GameTimeManager.instance.Local_MS) / 1000.0f;

        theTrialRewardDetail.ApplyInfo(response.curRank, response.highestLevel);
    }

    public void BeganFightingClick()
    {
        // The check uses only the local countdown.
        if(colDownTime <= 0)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendStartSurvivorTrial();
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误), LSCManager.GetLS(LSInfo.还不能进行挑战));
        }
    }

    private void BuyTrialTimes()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBuyTimes(9);
    }

    public void FadeToTrialRankingState()
    {
        // ApplyRankList switches to the ranking view when the reply to this request arrives.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRankList(7);
    }

    public void FadeToTrialRewardState()
    {
        FadeToTrialState(TrialState.TrialRewardState);
    }

    public void FadeToTrialDescriptionState()
    {
        FadeToTrialState(TrialState.TrialDescriptionState);
        // The state change activates the popup object before its pop-up animation is played.
        theTrialDescriptionPanel.PlayPopUpAnimation();
    }

    public void ReturnClick()
    {
        FadeToTrialState(TrialState.MainState);
    }

    public void OnReturnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void ApplyRankList(C_RankListResponse result)
    {
        FadeToTrialState(TrialState.TrialRankingState);
        theTrialRankingDetail.ApplyInfo(result);
    }

    public void FadeToTrialState(TrialState targetState)
    {
        EnterTrialState(targetState);
    }

    private void EnterTrialState(TrialState targetState)
    {
        // The main root stays active under the description popup; each detail root is active only
        // in its own state.
        theMainRoot.SetActive(targetState == TrialState.MainState || targetState == TrialState.TrialDescriptionState);
        theTrialRankingDetail.gameObject.SetActive(targetState == TrialState.TrialRankingState);
        theTrialRewardDetail.gameObject.SetActive(targetState == TrialState.TrialRewardState);
        theTrialDescriptionPanel.gameObject.SetActive(targetState == TrialState.TrialDescriptionState);
    }

    public enum TrialState
    {
        MainState = 0,
        TrialRankingState,
        TrialRewardState,
        TrialDescriptionState
    }
}
