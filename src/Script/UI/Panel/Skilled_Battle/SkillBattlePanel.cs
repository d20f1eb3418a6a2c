/*
 * Drives the skill battle lobby. ApplyInfo fills best hit count, damage, rank and reward stone
 * counts from the enter response, stores the rank in player data, and shows the main view. The
 * fight and ranking buttons show the wait panel and send requests; the ranking reply comes back
 * through ApplyRankList. Every view change goes through EnterSkillState, which toggles the child
 * roots.
 */
using UnityEngine;

public class SkillBattlePanel : MonoBehaviour
{
    public enum SkillState
    {
        MainState = 0,
        SkillRankingState,
        SkillRewardState,
        SkillDescriptionState
    }

    public UILabel maxClickNumLabel;

    public UILabel maxDamageLabel;

    public UILabel myRankingLabel;

    public UILabel equipmentRaiseStoneLabel;

    public UILabel retinueRaiseStoneLabel;
    
    public GameObject theMainRoot;

    public SkillRankingDetail theSkillRankingDetail;
    public SkillRewardDetail theSkillRewardDetail;
    
    public SkillBattleDescriptionRoot theSkillDescriptionPanel;

    public void ApplyInfo(C_SkillBattleEnterResponse proto)
    {
        maxClickNumLabel.text = proto.hitNum.ToString();
        maxDamageLabel.text = HelperTools.TranslateBigDecimalToGString((BigDecimal)proto.damage);
        // A rank of 0 shows the localized unranked text instead of a number.
        myRankingLabel.text = proto.curRank == 0? LSCManager.GetLS(LSInfo.未上榜):proto.curRank.ToString();
        GameData.Instance.playerInfo.skillBattleRank = proto.curRank;
        // Both labels start at "0" so an item missing from the reward list still shows zero.
        equipmentRaiseStoneLabel.text = "0";
        retinueRaiseStoneLabel.text = "0";
        foreach (var item in proto.reward)
        {
            // Only these two item IDs have labels; any other ID is logged and not shown.
            if (item.ItemID == 50001)
            {
                equipmentRaiseStoneLabel.text = item.Num.ToString();
            }
            else if (item.ItemID == 50003)
            {
                retinueRaiseStoneLabel.text = item.Num.ToString();
            }
            else
            {
                Debug.LogError("瞎鸡巴发奖励！！！这里不是应该只有50001和50003吗？");
            }
        }
        
        theSkillRewardDetail.ApplyInfo(proto.curRank);
        FadeToSkillState(SkillState.MainState);
    }
    
    public void BeganFightingClick()
    {
        //进入等待回复界面
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendStartSkillBattle();
    }

    public void FadeToSkillRankingState()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRankList(6);
        
    }

    public void FadeToSkillRewardState()
    {
        FadeToSkillState(SkillState.SkillRewardState);
    }

    /// <summary>
    /// The description popup opens over the main root; closing it brings the panel back to
    /// MainState through SkillBattleDescriptionRoot.
    /// </summary>
    public void FadeToSkillDescriptionState()
    {
        FadeToSkillState(SkillState.SkillDescriptionState);
        theSkillDescriptionPanel.PlayPopUpAnimation();
    }

    /// <summary>
    /// ReturnClick stays inside this panel, while OnReturnClick leaves it for the previous UI
    /// state.
    /// </summary>
    public void ReturnClick()
    {
        FadeToSkillState(SkillState.MainState);
    }

    public void OnReturnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void ApplyRankList(C_RankListResponse result)
    {
        FadeToSkillState(SkillState.SkillRankingState);
        theSkillRankingDetail.ApplyInfo(result);
    }
    

    public void FadeToSkillState(SkillState targetState)
    {
        EnterSkillState(targetState);
    }

    private void EnterSkillState(SkillState targetState)
    {
        // The main root stays visible under the description state so the popup sits over it; every
        // other state shows only its own root.
        theMainRoot.SetActive(targetState == SkillState.MainState ||
            targetState == SkillState.SkillDescriptionState);
        theSkillRankingDetail.gameObject.SetActive(targetState == SkillState.SkillRankingState);
        theSkillRewardDetail.gameObject.SetActive(targetState == SkillState.SkillRewardState);
        theSkillDescriptionPanel.gameObject.SetActive(targetState == SkillState.SkillDescriptionState);
    }




    
}
