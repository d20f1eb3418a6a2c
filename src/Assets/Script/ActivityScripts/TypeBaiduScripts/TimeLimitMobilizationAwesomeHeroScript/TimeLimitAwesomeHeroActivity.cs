/*
 * Drives a limited-time draw panel whose prize is a retinue. ApplyInfo caches the server response
 * and its tab ID, then renders the score, rank, discounted costs, free-draw state and a preview
 * model of the rare prize. The click handlers check the free-draw flag or the diamond balance,
 * show the wait panel and send a draw request with a count of 0, 1 or 10 and the cached tab ID.
 * OnDrawServerConfirmed merges the server's updated fields into the cache, re-renders the panel
 * and opens the reward view. The public ApplyInfo must run before any button handler, because
 * every handler reads the cache.
 */
using UnityEngine;

public class TimeLimitAwesomeHeroActivity : MonoBehaviour
{
    public UILabel titleLabel;
    public GameObject descriptionRoot;
    public TimeLimitLotteryActivityDescriptionRoot theDescriptionRoot;
    public TimeLimitAHActivityRankingPropRoot thePropRoot;


    public UILabel activityTimeLabel;
    public UILabel recentPointLabel;
    public UILabel recentRankLabel;
    public UILabel retinueNameLabel;
    public UILabel retinueApptitudeLabel;
    public UILabel specailDrawBtnLabel;

    public GameObject normalCostRoot;
    public UILabel normalCostLabelinNormalCostRoot;
    public GameObject discountCostRoot;

    public UILabel normalCostLabelInDiscountCostRoot;
    public UILabel discountCostLabel;

    public GameObject freeDrawBtn;
    public GameObject singleDrawBtmn;

    public GameObject singleDrawCostRoot;
    public UILabel formerTenCostLabel;
    public UILabel tenCostLabel;

    public UILabel nextRewardGradeLabel;

    public SelfUpdateTimeLabel nextFreeDrawTimeLabel;

    /// <summary>
    /// ApplyInfo sets this to true when no free draw is recorded or its cooldown has run out; the
    /// free-draw handler reads it.
    /// </summary>
    public bool canFreeDraw;

    public TimeLimitAwesomeHeroDrawCardRewardRoot theDrawCardRewardRoot;

    /// <summary>
    /// This is the tab ID of the last applied response, and every draw request sends it.
    /// </summary>
    int mainIDCache;

    /// <summary>
    /// This holds the last applied response; OnDrawServerConfirmed updates it in place, and the
    /// handlers read costs and the rare item from it.
    /// </summary>
    C_ActivityRetinueResponse infoCache;
    public TimeLimitAwesomeHeroActivity()
    {
    }



    public void ApplyInfo(C_ActivityRetinueResponse response, string inputTitle, string inputDescription)
    {
        titleLabel.text = inputTitle;
        this.ApplyInfo(response);
    }

    /// <summary>
    /// This overload renders everything except the title, so it can re-render from the merged cache
    /// after a draw.
    /// </summary>
    void ApplyInfo(C_ActivityRetinueResponse response)
    {
        infoCache = response;
        mainIDCache = response.tabID;
        recentPointLabel.text = response.score.ToString();
        recentRankLabel.text = response.rank.ToString();
        
        // Replacing the no-discount text with the draw-once text gives the button a plain label
        // when there is no discount.
        specailDrawBtnLabel.text = response.currentRateDescription.Replace(LSCManager.GetLS(LSInfo.无折扣),LSCManager.GetLS(LSInfo.抽一次));

        //还需sgfd积分即可享受xxx折扣
        nextRewardGradeLabel.text = string.Format(LSCManager.GetLS(LSInfo.还需_积分即可享受_), response.nextScoreNeeded, response.nextRateDescription);


        // A discount applies only when the rate is strictly between 0 and 1, and the original
        // price is recovered by dividing the cost by the rate: cost 80 at rate 0.8 shows 100 as
        // the normal price and 80 as the discounted price.
        if (response.currentRate > 0 && response.currentRate < 1)
        {
            normalCostRoot.SetActive(false);
            discountCostRoot.SetActive(true);
            normalCostLabelInDiscountCostRoot.text = ((int)(response.singleDrawDiamondCost/response.currentRate)).ToString();
            discountCostLabel.text = response.singleDrawDiamondCost.ToString();
        }
        else
        {
            normalCostRoot.SetActive(true);
            normalCostLabelinNormalCostRoot.text = response.singleDrawDiamondCost.ToString();
            discountCostRoot.SetActive(false);
        }
        // The pre-discount ten-draw price is the recovered single price times ten, for example 80
        // / 0.8 = 100, giving 1000; at rate 1 it is simply the cost times ten.
        formerTenCostLabel.text = ((int)(response.singleDrawDiamondCost / response.currentRate) * 10).ToString();
        tenCostLabel.text = response.nextTenDrawDiamondCost.ToString();


        // freeDrawTimes holds the time of the last free draw, which OnDrawServerConfirmed stores
        // there. A free draw is available when that time is not positive or when the local time
        // has reached that time plus the cooldown.
        if (response.freeDrawTimes <= 0 || GameTimeManager.instance.Local_MS >= response.freeDrawTimes+response.coolDownDrawTime)
        {
            nextFreeDrawTimeLabel.Stop();
            nextFreeDrawTimeLabel.GetComponent<UILabel>().text = LSCManager.GetLS(LSInfo.可以免费抽取);
            canFreeDraw = true;
            freeDrawBtn.SetActive(true);
            singleDrawBtmn.SetActive(false);
            singleDrawCostRoot.SetActive(false);
        }
        else
        {
            // While the cooldown runs, the label counts down to the last free draw plus the
            // cooldown, and the paid single-draw button and its cost replace the free button.
            nextFreeDrawTimeLabel.Init(response.freeDrawTimes + response.coolDownDrawTime, SelfUpdateTimeLabel.TimeFormatType.ChineseBasicVersion);
            canFreeDraw = false;
            freeDrawBtn.SetActive(false);
            singleDrawBtmn.SetActive(true);
            singleDrawCostRoot.SetActive(true);
        }



        // The preview model, name and aptitude come from the retinue config. A fragment is looked
        // up through the fragment lookup, and a directly drawn retinue by its own ID. Any other
        // type only logs an error and leaves the labels as they were.
        if (response.rareItem.type == 2)    //抽到的是碎片 碎片
        {
            RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfigForTargetCrack(response.rareItem.ItemID);
            LoadingManager.Instance.CreateModelAtModelCamera(config.relatedPrefabName, config.YOffest);
            retinueNameLabel.text = config.name;
            retinueApptitudeLabel.text = config.aptitude;
        }
        else if (response.rareItem.type == 7)   //直接抽到的是侍妾
        {
            RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(response.rareItem.ItemID);
            LoadingManager.Instance.CreateModelAtModelCamera(config.relatedPrefabName, config.YOffest);
            retinueNameLabel.text = config.name;
            retinueApptitudeLabel.text = config.aptitude;
        }
        else
        {
            Debug.LogError("EpicFail response.rareItem.type = " + response.rareItem.type.ToString());
        }
        // A time range is shown only when both times are non-empty; otherwise the permanent text
        // is shown.
        if (response.startTime != string.Empty && response.endTime != string.Empty)
        {
            activityTimeLabel.text = response.startTime + "\n-\n" + response.endTime;
        }
        else
        {
            activityTimeLabel.text = LSCManager.GetLS(LSInfo.永久);
        }

    }

    /// <summary>
    /// The description panel is filled from the cached response, so it reflects the latest merged
    /// draw result.
    /// </summary>
    public void OnDescriptionBtnClicked()
    {
        descriptionRoot.SetActive(true);
        theDescriptionRoot.ApplyInfo(infoCache);
    }

    public void OnCloseDescriptionBtnClicked()
    {
        descriptionRoot.SetActive(false);
    }

    /// <summary>
    /// A free draw needs both the cooldown to be over and at least one reborn, and it sends a draw
    /// count of 0.
    /// </summary>
    public void OnFreeDrawBtnClicked()
    {
        if (canFreeDraw)
        {
            if (GameData.Instance.playerInfo.rebornTimes >= 1)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_DRAW_ACTIVITY_RETINUE(mainIDCache, 0);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.转生1次后才可免费抽奖));
            }
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.免费抽冷却中));
        }
    }

    /// <summary>
    /// This paid single draw sends a count of 1. If diamonds are short, the popup gets the missing
    /// amount, for example a cost of 100 with 30 held gives 70.
    /// </summary>
    public void OnSpecialDrawBtnClicked()
    {
        if (GameData.Instance.playerInfo.Diamond >= infoCache.singleDrawDiamondCost)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_DRAW_ACTIVITY_RETINUE(this.mainIDCache, 1);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(infoCache.singleDrawDiamondCost - GameData.Instance.playerInfo.Diamond);
        }
    }
    /// <summary>
    /// The ten-draw button uses the server-supplied ten-draw cost rather than ten times the single
    /// cost, and it sends a count of 10.
    /// </summary>
    public void OnTenDrawBtnClicked()
    {
        if (GameData.Instance.playerInfo.Diamond >= infoCache.nextTenDrawDiamondCost)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_DRAW_ACTIVITY_RETINUE(this.mainIDCache, 10);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(infoCache.nextTenDrawDiamondCost-GameData.Instance.playerInfo.Diamond);
        }
    }

    /// <summary>
    /// Only the listed fields are merged; the rare item, tab ID and activity times stay as first
    /// received. Storing lastFreeDrawTime in freeDrawTimes restarts the cooldown check, and
    /// ApplyInfo then re-renders the panel and re-creates the model before the reward view opens.
    /// </summary>
    public void OnDrawServerConfirmed(C_DrawActivityRetinueResponse response)
    {
        infoCache.rank = response.rank;
        infoCache.score = response.score;
        infoCache.freeDrawTimes = response.lastFreeDrawTime;
        infoCache.currentRate = response.currentRate;
        infoCache.currentRateDescription = response.currentRateDescription;
        infoCache.nextRate = response.nextRate;
        infoCache.nextRateDescription = response.nextRateDescription;
        infoCache.nextScoreNeeded = response.nextScoreNeeded;
        infoCache.singleDrawDiamondCost = response.singleDrawDiamondCost;
        infoCache.nextTenDrawDiamondCost = response.nextTenDrawDiamondCost;
        ApplyInfo(infoCache);

        theDrawCardRewardRoot.gameObject.SetActive(true);
        theDrawCardRewardRoot.ApplyInfo(response, mainIDCache);
        UIMain.Instance.theFxHideFlagManager.Hide(32);
    }

    /// <summary>
    /// For a fragment, a temporary RETINUE item with count 1 is built from the ID of the retinue
    /// the fragment belongs to, so the preview shows the whole card; other types pass the rare item
    /// unchanged.
    /// </summary>
    public void OnRetinueRenderingTextureClicked()
    {
        if(infoCache.rareItem.type==2)
        {
            RetinueConfigManger.RetinueConfig retinueConfigInCrack = RetinueConfigManger.GetRetinueConfigForTargetCrack(infoCache.rareItem.ItemID);
            C_Item tmpItem = new C_Item();
            tmpItem.type = (int)C_Item.ItemType.RETINUE;
            tmpItem.ItemID = retinueConfigInCrack.ID;
            tmpItem.Num = 1;

            UIMain.Instance.PopUpgetEntireCardBoxForPreview(tmpItem);
        }
        else
        {
            UIMain.Instance.PopUpgetEntireCardBoxForPreview(infoCache.rareItem);
        }

        
    }

    /// <summary>
    /// The rows come from the activity panel's rankInfoCache, so that cache must be filled before
    /// this is called.
    /// </summary>
    public void OnRankInfoServerConfirmed()
    {
        thePropRoot.ApplyInfo(UIMain.Instance.theActivityPanel.rankInfoCache);
    }


    /// <summary>
    /// This repeats only the model and label step of ApplyInfo from the cache; for any type other
    /// than 2 or 7 it does nothing and logs nothing.
    /// </summary>
    public void CreateCharacterModelFromCache()
    {
        if (infoCache.rareItem.type == 2)    //抽到的是碎片 碎片
        {
            RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfigForTargetCrack(infoCache.rareItem.ItemID);
            LoadingManager.Instance.CreateModelAtModelCamera(config.relatedPrefabName, config.YOffest);
            retinueNameLabel.text = config.name;
            retinueApptitudeLabel.text = config.aptitude;
        }
        else if (infoCache.rareItem.type == 7)   //直接抽到的是侍妾
        {
            RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(infoCache.rareItem.ItemID);
            LoadingManager.Instance.CreateModelAtModelCamera(config.relatedPrefabName, config.YOffest);
            retinueNameLabel.text = config.name;
            retinueApptitudeLabel.text = config.aptitude;
        }
    }
}
