/*
 * Shows the awakening screen for one weapon: its name and current awake level, and, while more
 * awake powers remain, the next power's description, its level, raise and rank requirements, and
 * material cost against the amount owned. Requirements for the next step come from the base config
 * for awakeLevel + 1. The left and right buttons switch to a neighbouring weapon of the same item
 * type and pass it to the strengthen and detail panels when they exist. RefreshScreen reloads the
 * cached weapon from player data, and the awake button sends the request to the server. Each
 * handler reads gotEquipmentCache, so ApplyInfo must have run with a non-null weapon first.
 */
using UnityEngine;

public class EquipmentAwakeDetailPanel : MonoBehaviour
{
    public GameObject returnBtn;
    public GameObject viewBtn;
    public GameObject awakeBtn;

    public UILabel retinueNameLabel;

    public UILabel awakeLevelLabel;
    public UILabel consumeInfoLabel;
    public UILabel ownInfoLabel;

    public UILabel awakeLevelBeforeLabel;
    public UILabel awakeLevelAfterLabel;
    public GameObject arrowGO;


    public UILabel awakeSkillLabel;

    public UILabel retinueLevelBeforeLabel;
    public UILabel retinueLevelAfterLabel;


    public UILabel retinueStarBeforeLabel;
    public UILabel retinueStarAfterLabel;

    public UILabel retinueRankNeededLabel;
    public GameObject notReachedMark;

    C_Weapon targetEquipmentCache;

    public UILabel equipmentNameLabel;

    public UILabel reachedTopLabel;

    public UISprite consumeIcon;
    public UISprite ownConsumeIcon;

    public GameObject normalAwakeRoot;

    public GameObject awakeMaxRoot;

    /// <summary>
    /// Read-only access to the weapon last shown by ApplyInfo.
    /// </summary>
    public C_Weapon GotEquipmentCache
    {
        get
        {
            return gotEquipmentCache;
        }
    }

    C_Weapon gotEquipmentCache;


    public EquipmentStrengthenPanelDraggableEquipment theDraggableEquipment;
    /// <summary>
    /// 操作装备觉醒界面显示
    /// </summary>
    /// <param name="targetEquipment"></param>
    public void ApplyInfo(C_Weapon targetEquipment)
    {
        // A null weapon is ignored, so the display and the cache keep their previous values.
        if (targetEquipment != null)
        {
            awakeSkillLabel.text = string.Empty;
            theDraggableEquipment.ApplyInfo(targetEquipment);
            var theEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);

            // The next step's requirements: at awake level 2, the config for level 3 is read.
            var theAwakeBaseConfig = AwakePowerConfigManager.GetAwakeBaseConfig(targetEquipment.awakeLevel + 1);

            retinueNameLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank, theEquipmentConfig.name, targetEquipment.awakeLevel);

            awakeLevelLabel.text = HelperTools.GetUpperClassChineseNumString(targetEquipment.awakeLevel);

            // Awakening remains while the level is below the number of configured awake powers;
            // with 5 powers at level 5, the max view is shown.
            if (targetEquipment.awakeLevel < theEquipmentConfig.awakePowerIDList.Count)
            {
                normalAwakeRoot.SetActive(true);
                awakeMaxRoot.SetActive(false);
                // The list is 0-based, so indexing by the current level gives the next power.
                var theAwakeConfig = AwakePowerConfigManager.GetAwakePowerConfig(theEquipmentConfig.awakePowerIDList[targetEquipment.awakeLevel]);
                awakeSkillLabel.text = theAwakeConfig.GetDesc(true);
                awakeLevelBeforeLabel.text = HelperTools.GetUpperClassChineseNumString(targetEquipment.awakeLevel);
                awakeLevelAfterLabel.text = HelperTools.GetUpperClassChineseNumString(targetEquipment.awakeLevel + 1);
                arrowGO.SetActive(true);

                // A current value is red when below the requirement and green otherwise; the after
                // label shows the requirement.
                string levelWord = targetEquipment.LV < theAwakeBaseConfig.levelNeeded ? "[FF0000]" : "[00FF00]";
                retinueLevelBeforeLabel.text = levelWord + targetEquipment.LV;
                retinueLevelAfterLabel.text = theAwakeBaseConfig.levelNeeded.ToString();


                string starWord = targetEquipment.raise < theAwakeBaseConfig.raiseNeeded ? "[FF0000]" : "[00FF00]";
                retinueStarBeforeLabel.text = starWord + targetEquipment.raise;
                retinueStarAfterLabel.text = theAwakeBaseConfig.raiseNeeded.ToString();

                var rankWord = EquipmentConfigManger.GetEquipmentRankConfig(theAwakeBaseConfig.rankNeeded);
                retinueRankNeededLabel.text = HelperTools.GetRarityColorChineseName(theAwakeBaseConfig.rankNeeded);
                // The mark shows only while the weapon's rank is below the required rank.
                notReachedMark.SetActive(targetEquipment.rank < theAwakeBaseConfig.rankNeeded);

                consumeInfoLabel.text = (theAwakeBaseConfig.materialAmountNeeded).ToString();
                ownInfoLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(theEquipmentConfig.awakeConsumeItemID));


            }
            else
            {
                // At max, the cost shows "---" but the owned count is still shown.
                normalAwakeRoot.SetActive(false);
                awakeMaxRoot.SetActive(true);
                consumeInfoLabel.text = "---";
                ownInfoLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(theEquipmentConfig.awakeConsumeItemID));

            }
            var theConsumeItemConfig = ItemConfigManager.GetItemConfig(theEquipmentConfig.awakeConsumeItemID);
            consumeIcon.spriteName = theConsumeItemConfig.icon;
            ownConsumeIcon.spriteName = theConsumeItemConfig.icon;

            // Cached last so the button handlers work on the weapon just shown.
            gotEquipmentCache = targetEquipment;

        }
    }

   

    public void OnLeftBtnClicked()
    {
        var tmpE = EquipmentConfigManger.GetEquipmentConfig(gotEquipmentCache.ItemID);
        var tmpR = HelperTools.GetLeftWeaponOfTargetWeaponType(tmpE.itemType);


        ApplyInfo(tmpR);
        if (UIMain.Instance.theEquipmentStrengthenPanel!=null)
        {
            // Other open panels get the same weapon so their own caches match this panel.
            UIMain.Instance.theEquipmentStrengthenPanel.UpdateRecentOperatingEquipmentCache(tmpR);

        }
        if (UIMain.Instance.theEquipmentDetailPanel!=null)
        {
            UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(tmpR);
        }

    }
    public void OnRightBtnClicked()
    {
        var tmpE = EquipmentConfigManger.GetEquipmentConfig(gotEquipmentCache.ItemID);
        var tmpR = HelperTools.GetRightWeaponOfTargetWeaponType(tmpE.itemType);

        ApplyInfo(tmpR);
        if (UIMain.Instance.theEquipmentStrengthenPanel != null)
        {
            UIMain.Instance.theEquipmentStrengthenPanel.UpdateRecentOperatingEquipmentCache(tmpR);

        }
        if (UIMain.Instance.theEquipmentDetailPanel != null)
        {
            UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(tmpR);
        }
    }

    public void RefreshScreen()
    {
        // The weapon is re-read from player data by ItemID so the values after a server response
        // are shown.
        var tmp = GameData.Instance.playerInfo.GetWeapon(gotEquipmentCache.ItemID);
        ApplyInfo(tmp);
    }

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnViewBtnClicked()
    {
        UIMain.Instance.PopUpAwakePreView(gotEquipmentCache);
    }

    public void OnAwakeBtnClicked()
    {
        // The wait panel is shown before the request is sent.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEquipmentAwake(gotEquipmentCache.ItemID, 0);
    }
}
