/*
 * Shows a detail pop-up for a relic in one of three modes: a preview built from a colon-separated
 * drop string, a preview from explicit type/star/rank/position values, or a full view of an owned
 * relic. Both preview modes fill the shared icon item with a placeholder relic at level 0 with no
 * attributes, show placeholder attribute rows, hide every action button and use the short layout.
 * The owned view goes through ApplyInfo, which caches the relic, retinue, slot and source screen
 * so that Refresh and the button handlers can reuse them. Most action buttons store a callback,
 * play the close animation, and let OnCloseAnimationFinished run that callback once; the callback
 * then hides the panel and sends a server request.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class RelicDetailPopUp : UIBasePopUpPanel
{
    public GeneralItem theGeneralItem;

    public GameObject relicStarRangeRoot;

    public UILabel relicStarRangeLabel;

    public UILabel relicNameLabel;

    /// <summary>
    /// ApplyInfo and both PopUp previews index entries 0 to 5, so this array needs at least six
    /// managers; entry 0 is the main attribute row and entries 1 to 5 are sub-attribute rows.
    /// </summary>
    public NumGrowAnimationManager[] attributeAnimationManagers;

    public UILabel relicSetInfoLabel;

    public GameObject costRelicSpiritRoot;

    public GameObject alreadyMaxLevelRoot;

    public GameObject recentOwenRelicSpiritRoot;

    public UILabel costRelicSpiritNumLabel;

    public UILabel recentRelicSpiritNumLabel;

    public Transform middleRoot;

    public Transform twoBtnLeftRoot;

    public Transform twoBtnRightRoot;

    public Transform threeBtnLeftRoot;

    public Transform threeBtnRightRoot;

    public GameObject relicEnhanceBtn;

    public GameObject relicEnhanceNormalBtn;

    public GameObject relicEnhanceDisabledBtn;

    public GameObject relicChangeBtn;

    public GameObject relicUnEquipBtn;

    public GameObject relicEquipBtn;

    public GameObject relicDisposeBtn;

    public UILabel relicStrengthenTipsLabel;

    /// <summary>
    /// Written only by ApplyInfo and read by the enhance handler, so it stays false until an owned
    /// relic has been shown.
    /// </summary>
    private bool enhanceCostIsEnough = false;

    public GameObject longRoot;

    public GameObject shortRoot;

    /// <summary>
    /// Set by ApplyInfo; while it is still null, GetOperatingRelicInstID returns -1.
    /// </summary>
    C_Relic targetRelicCache;

    C_Retinue targetRetinueCache;

    int targetRetinueRelicSlotNumCache;

    TipsFromScreenType tipsFromScreenTypeCache;

    /// <summary>
    /// One-shot action that runs after the close animation, cleared once it has run.
    /// </summary>
    System.Action OnCloseAnimationFinishedImpl;

    /// <summary>
    /// Expects at least three colon-separated integers, read as type, rank and sub-attribute count;
    /// for example "5:3:2" gives type 5, rank 3 and two sub-attribute rows. Convert.ToInt32 throws
    /// on non-numeric parts, and indexing throws if fewer than three parts are present.
    /// </summary>
    public void PopUp(string inputRelicDropInfo)
    {
        gameObject.SetActive(true);

        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.RelicDetailPopUp);

        PlayPopUpAnimation();

        string[] s0 = inputRelicDropInfo.Split(':');

        int theIntCache_0 = Convert.ToInt32(s0[0]);

        int theIntCache_1 = Convert.ToInt32(s0[1]);

        int theIntCache_2 = Convert.ToInt32(s0[2]);

        relicStarRangeRoot.SetActive(true);

        relicStarRangeLabel.text = HelperTools.TranslateRelicStarRangeNumToString(theIntCache_2);

        // The placeholder keeps star at 0 even though the third field drives the star-range label
        // and the row count.
        C_Relic theRelicInfoCache = new C_Relic();

        theRelicInfoCache.type = theIntCache_0;

        theRelicInfoCache.attributeList = new List<C_RelicAttribute>();

        theRelicInfoCache.isLocked = false;

        theRelicInfoCache.lv = 0;

        theRelicInfoCache.exp = 0;

        theRelicInfoCache.star = 0;

        theRelicInfoCache.rank = theIntCache_1;

        theRelicInfoCache.position = 0;

        theGeneralItem.ApplyInfo(theRelicInfoCache);

        // Either mark may be missing on the item, hence the null checks; both are hidden for this
        // preview.
        if (theGeneralItem.relicPositionMark != null)
        {

            theGeneralItem.relicPositionMark.SetActive(false);
        }

        if (theGeneralItem.relicStarMark != null)
        {
            theGeneralItem.relicStarMark.SetActive(false);
        }

        HideAllBtn();

        // For example, a third field of 2 gives the main placeholder in row 0, sub placeholders in
        // rows 1 and 2, and blank rows 3 to 5; a value of 5 or more fills every row.
        for (int i = 0; i < 6; i++)
        {
            if (i == 0)
            {
                attributeAnimationManagers[i].SetLabel(LSCManager.GetLS(LSInfo.随机主属性));
            }
            else if (i <= theIntCache_2)
            {
                attributeAnimationManagers[i].SetLabel(LSCManager.GetLS(LSInfo.随机副属性));
            }
            else
            {
                attributeAnimationManagers[i].SetLabel(string.Empty);
            }
        }

        RelicConfigManager.RelicConfig theRelicConfigCache = RelicConfigManager.GetRelicByType(theIntCache_0);

        string set2DescCache = string.Empty;

        // Each "|" in the set description is replaced by the set value, so a description "Attack
        // +|%" with value 10 reads "Attack +10%". Both lines use the grey colour tag because
        // nothing is counted as equipped in a preview.
        set2DescCache += "[c][7F7F7F]" +  LSCManager.GetLS(LSInfo._2件套_) + theRelicConfigCache.set2EffectDesc.Replace("|", theRelicConfigCache.set2EffectValue.ToString()) + "\n";

        set2DescCache += "[c][7F7F7F]" + LSCManager.GetLS(LSInfo._4件套_) + theRelicConfigCache.set4EffectDesc.Replace("|", theRelicConfigCache.set4EffectValue.ToString()) + "\n";

        relicSetInfoLabel.text = set2DescCache;

        relicStrengthenTipsLabel.text = string.Empty;

        recentOwenRelicSpiritRoot.SetActive(false);

        costRelicSpiritRoot.SetActive(false);

        alreadyMaxLevelRoot.SetActive(false);

        // The preview shows no spirit cost or buttons, so the short layout is used; ApplyInfo
        // switches to the long one.
        longRoot.SetActive(false);

        shortRoot.SetActive(true);
    }

    /// <summary>
    /// Same preview as the string overload, but the star value is stored on the placeholder relic,
    /// and the position and star marks are left as ApplyInfo set them.
    /// </summary>
    public void PopUp(int inputRelicType, int inputRelicStar, int inputRelicRank, int inputRelicPosition)
    {
        Debug.LogError("inputRelicStar " + inputRelicStar);

        gameObject.SetActive(true);

        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.RelicDetailPopUp);

        PlayPopUpAnimation();

        relicStarRangeRoot.SetActive(true);

        relicStarRangeLabel.text = HelperTools.TranslateRelicStarRangeNumToString(inputRelicStar);

        C_Relic targetRelicCache = new C_Relic();

        targetRelicCache.type = inputRelicType;

        targetRelicCache.attributeList = new List<C_RelicAttribute>();

        targetRelicCache.isLocked = false;

        targetRelicCache.lv = 0;

        targetRelicCache.exp = 0;

        targetRelicCache.star = inputRelicStar;

        targetRelicCache.rank = inputRelicRank;

        targetRelicCache.position = inputRelicPosition;

        theGeneralItem.ApplyInfo(targetRelicCache);

        HideAllBtn();

        for (int i = 0; i < 6; i++)
        {
            if (i == 0)
            {
                attributeAnimationManagers[i].SetLabel(LSCManager.GetLS(LSInfo.随机主属性));
            }
            else if (i <= inputRelicStar)
            {
                attributeAnimationManagers[i].SetLabel(LSCManager.GetLS(LSInfo.随机副属性));
            }
            else
            {
                attributeAnimationManagers[i].SetLabel(string.Empty);
            }
        }

        RelicConfigManager.RelicConfig theRelicConfigCache = RelicConfigManager.GetRelicByType(inputRelicType);

        string set2DescCache = string.Empty;

        set2DescCache += "[c][7F7F7F]" +  LSCManager.GetLS(LSInfo._2件套_) + theRelicConfigCache.set2EffectDesc.Replace("|", theRelicConfigCache.set2EffectValue.ToString()) + "\n";

        set2DescCache += "[c][7F7F7F]" + LSCManager.GetLS(LSInfo._4件套_) + theRelicConfigCache.set4EffectDesc.Replace("|", theRelicConfigCache.set4EffectValue.ToString()) + "\n";

        relicSetInfoLabel.text = set2DescCache;

        relicStrengthenTipsLabel.text = string.Empty;

        recentOwenRelicSpiritRoot.SetActive(false);

        costRelicSpiritRoot.SetActive(false);

        alreadyMaxLevelRoot.SetActive(false);

        longRoot.SetActive(false);

        shortRoot.SetActive(true);
    }

    /// <summary>
    /// Entry point for an owned relic, which enables the buttons, the spirit cost and Refresh.
    /// </summary>
    public void PopUp(C_Relic inputRelic, C_Retinue targetRetinue, int targetRetinueSlotNum, TipsFromScreenType inputTipsFromScreenType)
    {
        gameObject.SetActive(true);

        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.RelicDetailPopUp);

        PlayPopUpAnimation();

        ApplyInfo(inputRelic, targetRetinue, targetRetinueSlotNum, inputTipsFromScreenType);
    }

    /// <summary>
    /// When fromRefresh is true, attribute rows update through the grow animation instead of being
    /// set directly.
    /// </summary>
    void ApplyInfo(C_Relic inputRelic, C_Retinue targetRetinue, int targetRetinueSlotNum, TipsFromScreenType inputTipsFromScreenType, bool fromRefresh = false)
    {
        // These caches are what Refresh and the button callbacks rely on after the pop-up is open.
        targetRelicCache = inputRelic;

        targetRetinueCache = targetRetinue;

        targetRetinueRelicSlotNumCache = targetRetinueSlotNum;

        tipsFromScreenTypeCache = inputTipsFromScreenType;

        HideAllBtn();

        relicStarRangeRoot.SetActive(false);

        theGeneralItem.ApplyInfo(inputRelic);

        // Rows past the end of attributeList keep the "enhance to get a sub-attribute" prompt. Row
        // 0 is always white, and sub rows use their own colour prefix; with three attributes, rows
        // 0 to 2 show values and rows 3 to 5 show the prompt.
        for (int i = 0; i < 6; i++)
        {
            string attributeColorAndDesc = LSCManager.GetLS(LSInfo.强化以获得随机副属性);

            if (i < inputRelic.attributeList.Count)
            {
                attributeColorAndDesc = (i != 0 ? inputRelic.attributeList[i].GetColorPrefix() : "[FFFFFF]") + inputRelic.attributeList[i].GetDescription();
            }

            if (!fromRefresh)
            {
                attributeAnimationManagers[i].SetLabel(attributeColorAndDesc);
            }
            else
            {
                attributeAnimationManagers[i].SetLabelWithGrowAnimation(attributeColorAndDesc);
            }
        }

        string set2DescCache = string.Empty;

        // Counts relics of the same type on the retinue that holds this relic, including this
        // relic itself; it stays 0 when no retinue holds it.
        int alreadyEquipNumCache = 0;

        C_Retinue theRetinueContainingRelicCache = GameData.Instance.playerInfo.GetRetinueContainingTargetRelicInstID(inputRelic.instID);

        if (theRetinueContainingRelicCache != null)
        {
            for (int i = 0; i < theRetinueContainingRelicCache.relicList.Count; i++)
            {
                C_Relic theRelicCache = GameData.Instance.playerInfo.GetRelic(theRetinueContainingRelicCache.relicList[i]);

                if (theRelicCache != null && theRelicCache.type == inputRelic.type)
                {
                    alreadyEquipNumCache++;
                }
            }
        }

        RelicConfigManager.RelicConfig theRelicConfigCache = RelicConfigManager.GetRelicByType(inputRelic.type);

        // A set line turns gold once the count reaches its threshold; with three equipped, the
        // 2-piece line is gold and the 4-piece line stays grey.
        set2DescCache += (alreadyEquipNumCache < 2 ? "[c][7F7F7F]" : "[c][FFD995]") + LSCManager.GetLS(LSInfo._2件套_) + theRelicConfigCache.set2EffectDesc.Replace("|", theRelicConfigCache.set2EffectValue.ToString()) + "\n";

        set2DescCache += (alreadyEquipNumCache < 4 ? "[c][7F7F7F]" : "[c][FFD995]") + LSCManager.GetLS(LSInfo._4件套_) + theRelicConfigCache.set4EffectDesc.Replace("|", theRelicConfigCache.set4EffectValue.ToString()) + "\n";

        relicSetInfoLabel.text = set2DescCache;

        // The visible buttons depend on the source screen. Dispose appears only when
        // relatedRetinueID is not positive, and Equip only when a target retinue was passed. Any
        // other source type leaves every button hidden after HideAllBtn.
        if (inputTipsFromScreenType == TipsFromScreenType.RelicFromRetinueDetail)
        {
            ShowBtn(relicEnhanceBtn, relicChangeBtn, relicUnEquipBtn);
        }
        else if (inputTipsFromScreenType == TipsFromScreenType.RelicFromRelicPackage)
        {
            if (inputRelic.relatedRetinueID > 0)
            {
                if (targetRetinue != null)
                {
                    ShowBtn(relicEnhanceBtn, relicEquipBtn);
                }
                else
                {
                    ShowBtn(relicEnhanceBtn);
                }
            }
            else
            {
                if (targetRetinue != null)
                {
                    ShowBtn(relicEnhanceBtn, relicDisposeBtn, relicEquipBtn);
                }
                else
                {
                    ShowBtn(relicEnhanceBtn, relicDisposeBtn);
                }
            }
        }
        else if (inputTipsFromScreenType == TipsFromScreenType.RelicFromRelicPalace)
        {
            if (inputRelic.relatedRetinueID > 0)
            {
                ShowBtn(relicEnhanceBtn);
            }
            else
            {
                ShowBtn(relicEnhanceBtn, relicDisposeBtn);
            }
        }

        // Looks up the config for the next level; a returned relicLevel of 0 is treated as max
        // level, which shows the max-level marker in place of the cost.
        RelicConfigManager.RelicLevelConfig theTargetLevelConfig = RelicConfigManager.GetRelicLevelConfig(inputRelic.rank, inputRelic.lv + 1);

        enhanceCostIsEnough = GameData.Instance.playerInfo.relicSpirit >= theTargetLevelConfig.relicSpiritCostForLevelUp;

        recentOwenRelicSpiritRoot.SetActive(true);

        if (theTargetLevelConfig.relicLevel == 0)
        {
            costRelicSpiritRoot.SetActive(false);

            alreadyMaxLevelRoot.SetActive(true);
        }
        else
        {

            costRelicSpiritRoot.SetActive(true);

            alreadyMaxLevelRoot.SetActive(false);

            costRelicSpiritNumLabel.text = (enhanceCostIsEnough ? "[FFFFFF]" : "[FF0000]") + theTargetLevelConfig.relicSpiritCostForLevelUp;
        }

        recentRelicSpiritNumLabel.text = GameData.Instance.playerInfo.relicSpirit.ToString();

        // Disabling the collider blocks clicks, while the normal and disabled children swap the
        // visual; HideAllBtn never touches these two children.
        bool enhanceIsEnable = enhanceCostIsEnough && (theTargetLevelConfig.relicLevel != 0);

        relicEnhanceBtn.GetComponent<BoxCollider>().enabled = enhanceIsEnable;

        relicEnhanceNormalBtn.SetActive(enhanceIsEnable);

        relicEnhanceDisabledBtn.SetActive(!enhanceIsEnable);

        // A remainder of 2 means the next enhance reaches a multiple of 3 (lv 2 to 3, lv 5 to 6).
        // With all six attributes present, the tip says a random sub-attribute will be
        // strengthened; otherwise it says a new one will be added.
        if (inputRelic.lv % 3 == 2)
        {

            if (inputRelic.attributeList.Count == 6)
            {
                relicStrengthenTipsLabel.text = LSCManager.GetLS(LSInfo.本次强化后随机强化副属性);
            }
            else
            {
                relicStrengthenTipsLabel.text = LSCManager.GetLS(LSInfo.本次强化后获得新的副属性);
            }
        }
        else
        {
            relicStrengthenTipsLabel.text = string.Empty;
        }

        longRoot.SetActive(true);

        shortRoot.SetActive(false);
    }

    /// <summary>
    /// Only the five action buttons are hidden; their parents and positions stay as the last
    /// ShowBtn left them.
    /// </summary>
    void HideAllBtn()
    {
        relicEnhanceBtn.SetActive(false);

        relicChangeBtn.SetActive(false);

        relicUnEquipBtn.SetActive(false);

        relicEquipBtn.SetActive(false);

        relicDisposeBtn.SetActive(false);
    }

    /// <summary>
    /// The same button objects are reused across layouts, so each call reparents the button to the
    /// chosen anchor and zeroes its local position to centre it there.
    /// </summary>
    void ShowBtn(GameObject targetBtn1)
    {
        targetBtn1.SetActive(true);

        targetBtn1.transform.parent = middleRoot;

        targetBtn1.transform.localPosition = Vector3.zero;
    }


    void ShowBtn(GameObject targetBtn1, GameObject targetBtn2)
    {
        targetBtn1.SetActive(true);
        targetBtn2.SetActive(true);

        targetBtn1.transform.parent = twoBtnLeftRoot;

        targetBtn1.transform.localPosition = Vector3.zero;

        targetBtn2.transform.parent = twoBtnRightRoot;

        targetBtn2.transform.localPosition = Vector3.zero;
    }

    void ShowBtn(GameObject targetBtn1, GameObject targetBtn2, GameObject targetBtn3)
    {
        targetBtn1.SetActive(true);
        targetBtn2.SetActive(true);
        targetBtn3.SetActive(true);

        targetBtn1.transform.parent = threeBtnLeftRoot;

        targetBtn1.transform.localPosition = Vector3.zero;

        targetBtn2.transform.parent = middleRoot;

        targetBtn2.transform.localPosition = Vector3.zero;

        targetBtn3.transform.parent = threeBtnRightRoot;

        targetBtn3.transform.localPosition = Vector3.zero;
    }



    /// <summary>
    /// The pop-up is deregistered before the animation starts; the stored callback only deactivates
    /// the panel once the animation ends.
    /// </summary>
    public void OnCloseBtnClicked()
    {
        OnCloseAnimationFinishedImpl = OnCloseBtnClickedImpl;

        UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.RelicDetailPopUp);

        PlayCloseAnimation();
    }

    /// <summary>
    /// Enhance keeps the panel open and does nothing when the cached cost check failed.
    /// </summary>
    public void OnRelicEnhanceBtnClicked()
    {


        OnRelicEnhanceBtnClickedImpl();
    }

    void OnRelicEnhanceBtnClickedImpl()
    {
        if (enhanceCostIsEnough)
        {
            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.SendRelicEnhance(targetRelicCache.instID, 1);
        }
    }

    /// <summary>
    /// After the close animation, the panel is hidden and the relic package screen opens for the
    /// cached slot.
    /// </summary>
    public void OnRelicChangeBtnClicked()
    {
        OnCloseAnimationFinishedImpl = OnRelicChangeBtnClickedImpl;
        PlayCloseAnimation();
    }

    void OnRelicChangeBtnClickedImpl()
    {
        OnCloseBtnClickedImpl();
        UIMain.Instance.FadeToRelicPackagePanel(targetRetinueRelicSlotNumCache);
    }

    public void OnRelicUnEquipBtnClicked()
    {
        OnCloseAnimationFinishedImpl = OnRelicUnEquipBtnClickedImpl;

        PlayCloseAnimation();
    }

    void OnRelicUnEquipBtnClickedImpl()
    {
        OnCloseBtnClickedImpl();

        GameMain.instance.EnterWaitServerPanel();

        // Uses the same inlay request as Equip, with 0 in place of the relic instID.
        NetSender.instance.SendRelicInlay(0, targetRetinueCache.ItemID, targetRetinueRelicSlotNumCache);
    }

    public void OnRelicDisposeBtnClicked()
    {

        OnCloseAnimationFinishedImpl = OnRelicDisposeBtnClickedImpl;

        PlayCloseAnimation();
    }
    void OnRelicDisposeBtnClickedImpl()
    {

        OnCloseBtnClickedImpl();

        GameMain.instance.EnterWaitServerPanel();

        // The decomposition request takes a list, so the single relic is wrapped in one.
        List<int> theListCache = new List<int>();

        theListCache.Add(targetRelicCache.instID);

        NetSender.instance.SendRelicDecomposition(theListCache);
    }

    public void OnRelicEquipBtnClicked()
    {
        OnCloseAnimationFinishedImpl = OnRelicEquipBtnClickedImpl;
        PlayCloseAnimation();

    }

    void OnRelicEquipBtnClickedImpl()
    {
        OnCloseBtnClickedImpl();

        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.SendRelicInlay(targetRelicCache.instID, targetRetinueCache.ItemID, targetRetinueRelicSlotNumCache);
    }

    void OnCloseBtnClickedImpl()
    {

        gameObject.SetActive(false);
    }

    /// <summary>
    /// The callback runs after the base handling and is then cleared, so a later close cannot
    /// repeat the action.
    /// </summary>
    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();

        if (OnCloseAnimationFinishedImpl != null)
        {
            OnCloseAnimationFinishedImpl();

            OnCloseAnimationFinishedImpl = null;
        }
    }

    /// <summary>
    /// Fetches the relic again by its cached instID, keeps the cached retinue, slot and source
    /// screen, and reapplies everything with grow animations.
    /// </summary>
    public void Refresh()
    {

        C_Relic newTargetRelic = GameData.Instance.playerInfo.GetRelic(targetRelicCache.instID);

        ApplyInfo(newTargetRelic, targetRetinueCache, targetRetinueRelicSlotNumCache, tipsFromScreenTypeCache, true);
    }

    /// <summary>
    /// Returns -1 while no owned relic has been shown.
    /// </summary>
    public int GetOperatingRelicInstID()
    {
        if (targetRelicCache != null)
        {
            return targetRelicCache.instID;
        }
        else
        {
            return -1;
        }
    }
}
