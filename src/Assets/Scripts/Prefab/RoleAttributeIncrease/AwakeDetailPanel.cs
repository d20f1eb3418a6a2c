/*
 * Panel for awakening a retinue to its next level. ApplyInfo reads the AwakeBaseConfig for
 * awakeLevel + 1 and lays out the required level, raise and rank, coloured against the retinue's
 * own values, plus the material cost and owned amount. When every awake power in the config is
 * already unlocked, it shows the top state instead. The retinue is stored in gotRetinueCache,
 * which RefreshScreen and every button handler read, so ApplyInfo must first run with a non-null
 * retinue. The awake button shows the server wait panel and sends the request. Previous and next
 * switch to a neighbouring retinue and push it to the strengthen and detail panels when those
 * exist.
 */
using UnityEngine;

public class AwakeDetailPanel : MonoBehaviour
{
    public GameObject returnBtn;
    public GameObject viewBtn;
    public GameObject StrengthenBtn;
    public GameObject nextBtn;
    public GameObject previousBtn;


    public UILabel retinueNameLabel;
    public UILabel awakeLevelLabel;
    public UILabel consumeInfoLabel;
    public UILabel ownInfoLabel;
    public UILabel awakeLevelBeforeLabel;
    public UILabel awakeLevelAfterLabel;
    public GameObject arrowMark;
    public UILabel awakeSkillLabel;

    public UILabel retinueLevelBeforeLabel;
    public UILabel retinueLevelAfterLabel;

    public UILabel retinueStarBeforeLabel;
    public UILabel retinueStarAfterLabel;

    public UILabel equipmentRankNeededLabel;

    public GameObject notReachedMark;
    public UILabel reachedTopLabel;


    public UISprite consumeIcon;
    public UISprite ownConsumeIcon;

    public GameObject normalAwakeRoot;
    public GameObject awakeTopRoot;

    /// <summary>
    /// Set only by ApplyInfo with non-null input and null before that. The handlers below
    /// dereference it.
    /// </summary>
    C_Retinue gotRetinueCache;

    public C_Retinue GotRetinueCache
    {
        get { return gotRetinueCache; }
    }

    public void ApplyInfo(C_Retinue targetRetinue)
    {
        if (targetRetinue != null)
        {

            awakeSkillLabel.text = string.Empty;

            // Requirements for the level the next awake would reach. It is fetched even at the
            // top, but only read in the normal branch.
            AwakePowerConfigManager.AwakeBaseConfig awakeBaseConfig = AwakePowerConfigManager.GetAwakeBaseConfig(targetRetinue.awakeLevel + 1);
            RetinueConfigManger.RetinueConfig retinueBaseConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
            retinueNameLabel.text = HelperTools.AssembleRetinueName(targetRetinue.rank, retinueBaseConfig.prefix + retinueBaseConfig.name, targetRetinue.awakeLevel);
            awakeLevelLabel.text = (HelperTools.GetUpperClassChineseNumString(targetRetinue.awakeLevel));



            // The retinue counts as in formation if its ItemID matches the retinueID of any
            // formation entry. The previous and next buttons are shown only in that case.
            bool inFormation=false;
            for (int i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; i++)
            {
                if (targetRetinue.ItemID == GameData.Instance.playerInfo.retinueFormationList[i].retinueID)
                {
                    inFormation = true;
                }
            }

            previousBtn.SetActive(inFormation);
            nextBtn.SetActive(inFormation);

            // awakeLevel also indexes awakePowerIDList. At level 2 with five powers, index 2 (the
            // third power) is what the next awake unlocks. At level 5 the top branch runs.
            if (targetRetinue.awakeLevel < retinueBaseConfig.awakePowerIDList.Count)
            {
                normalAwakeRoot.SetActive(true);
                awakeTopRoot.SetActive(false);
                AwakePowerConfigManager.AwakePowerConfig awakePowerConfig = AwakePowerConfigManager.GetAwakePowerConfig(retinueBaseConfig.awakePowerIDList[targetRetinue.awakeLevel]);
                awakeSkillLabel.text = awakePowerConfig.GetDesc(true);

                awakeLevelBeforeLabel.text = HelperTools.GetUpperClassChineseNumString(targetRetinue.awakeLevel);
                awakeLevelAfterLabel.text = HelperTools.GetUpperClassChineseNumString(targetRetinue.awakeLevel + 1);

                arrowMark.SetActive(true);
              
                // NGUI colour tag: red when below the requirement, green when equal or above. For
                // example, LV 30 against levelNeeded 40 gives "[FF0000]30".
                string currentColor = targetRetinue.LV < awakeBaseConfig.levelNeeded ? "[FF0000]" : "[00FF00]";
                retinueLevelBeforeLabel.text = currentColor + targetRetinue.LV;
                retinueLevelAfterLabel.text = awakeBaseConfig.levelNeeded.ToString();

                currentColor = targetRetinue.raise < awakeBaseConfig.raiseNeeded ? "[FF0000]" : "[00FF00]";

                retinueStarBeforeLabel.text = currentColor + targetRetinue.raise;
                retinueStarAfterLabel.text = awakeBaseConfig.raiseNeeded.ToString();
              

                EquipmentConfigManger.EquipmentRankConfig equipmentRankConfig = EquipmentConfigManger.GetEquipmentRankConfig(awakeBaseConfig.rankNeeded);
                equipmentRankNeededLabel.text = HelperTools.GetRarityColorChineseName(awakeBaseConfig.rankNeeded);

                // Shown while the retinue's rank is below the rank this awake level needs.
                notReachedMark.SetActive((targetRetinue.rank < awakeBaseConfig.rankNeeded));

                consumeInfoLabel.text = awakeBaseConfig.materialAmountNeeded.ToString();


                // The owned amount of the awake material is shown in both branches; only the cost
                // becomes "---" at the top.
                ownInfoLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(retinueBaseConfig.awakeConsumeItemID));

            }
            else {
                normalAwakeRoot.SetActive(false);
                awakeTopRoot.SetActive(true);
                consumeInfoLabel.text = "---";
                ownInfoLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(retinueBaseConfig.awakeConsumeItemID));

            }
            ItemConfigManager.ItemConfig itemInfoConfig = ItemConfigManager.GetItemConfig(retinueBaseConfig.awakeConsumeItemID);
            consumeIcon.spriteName = itemInfoConfig.icon;
            ownConsumeIcon.spriteName = itemInfoConfig.icon;



            // Cached only after the layout succeeds, so RefreshScreen and the buttons act on the
            // retinue now on screen.
            gotRetinueCache = targetRetinue;

            LoadingManager.Instance.ShiftSkyBoxToNormalVersion();
            // Shows the retinue's model prefab in the model camera, raised by the config's Y
            // offset.
            LoadingManager.Instance.CreateModelAtModelCamera(retinueBaseConfig.relatedPrefabName, retinueBaseConfig.YOffest);
        }
    }


    public void RefreshScreen()
    {

        // Fetches a fresh copy by ItemID so updated data, such as after an awake, is shown. If the
        // lookup returns null, ApplyInfo does nothing and the old cache is kept.
        C_Retinue targetRetinueCache = GameData.Instance.playerInfo.GetRetinue(gotRetinueCache.ItemID);
        this.ApplyInfo(targetRetinueCache);

    }

    public void OnReturnBtnClicked()
    {

        UIMain.Instance.ReturnToLastUIState();

    }

    public void OnViewBtnClicked()
    {
        UIMain.Instance.PopUpAwakePreView(gotRetinueCache);
    }

    public void OnAwakeBtnClicked()
    {
        // The wait panel is shown before sending. This method does not redraw the panel;
        // RefreshScreen does that from updated GameData.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRetinueAwake(gotRetinueCache.ItemID, 0);

    }

    public void OnPreviousBtnClicked()
    {
        // The neighbour is shown here first, and the same retinue is then passed to the other open
        // panels so they work on it too.
        C_Retinue leftRetinue = HelperTools.GetLeftRetinueOfTargetRetinue(gotRetinueCache);
        this.ApplyInfo(leftRetinue);

        if (UIMain.Instance.theRetinueStrengthenPanel != null)
        {
            UIMain.Instance.theRetinueStrengthenPanel.UpdateOperatingRetinueCache(leftRetinue);

        }

        if (UIMain.Instance.theRetinueDetailPanel != null)
        {

            UIMain.Instance.theRetinueDetailPanel.UpdateOperatingRetinueCache(leftRetinue);
        }
    }

    public void OnNextBtnClicked()
    {
        // Same as the previous button, but uses the neighbour on the right.
        C_Retinue rightRetinue = HelperTools.GetRightRetinueOfTargetRetinue(gotRetinueCache);
        this.ApplyInfo(rightRetinue);

        if (UIMain.Instance.theRetinueStrengthenPanel != null)
        {
            UIMain.Instance.theRetinueStrengthenPanel.UpdateOperatingRetinueCache(rightRetinue);
        }

        if (UIMain.Instance.theRetinueDetailPanel != null)
        {
            UIMain.Instance.theRetinueDetailPanel.UpdateOperatingRetinueCache(rightRetinue);
        }
    }
}
