/*
 * Shows the build, upgrade or change choices for one board block and sends the player's choice to
 * the server. ApplyInfo must run first. It stores the block index and uses InBigMode to pick the
 * big-block or small-block layout. For big blocks, InBigConstructRoot then picks between the
 * construct view and the upgrade-or-change view. Setting RecentSelectingTargetBigStructureID keeps
 * the selected marks, the name text and, in the construct view, the build cost list in step with
 * the chosen big structure. The button handlers read indexCache and that selection to decide what
 * to pass to NetSender.SendBeliefBuild.
 */
using UnityEngine;
using System.Collections.Generic;

public class PreachingPanelBuildBigStructurePopUp : UIBasePopUpPanel {

    /// <summary>
    /// Belief block list index from the last ApplyInfo call; every button handler sends it, so
    /// ApplyInfo has to run before any button is used.
    /// </summary>
    int indexCache = 0;

    public UILabel buildingCostLabel;

    public GameObject buildingBigStructureRoot;
    public GameObject bigStructureConstructRoot;
    public UILabel structureNameLabel;
    public GameObject bigStructure_1_SelectedMark;
    public GameObject bigStructure_11_SelectedMark;
    public GameObject bigStructure_21_SelectedMark;
    public GeneralItemPropRoot bigStructureBuildingCostItemRoot;

    public GameObject bigStructrueUpgradeOrConstructRoot;
    public GameObject changeRoot_BigStructure_1_GO;
    public GameObject changeRoot_BigStructure_11_GO;
    public GameObject changeRoot_BigStructure_21_go;
    public Transform leftTransform;
    public Transform rightTransform;
    public GameObject changeRoot_BigStructure_1_SelectedMark;
    public GameObject changeRoot_BigStructure_11_SelectedMark;
    public GameObject changeRoot_BigStructure_21_SelectedMark;
    public GeneralItemPropRoot bigStructureUpgradeCostItemRoot;
    public GameObject canUpgradeRoot;
    public GameObject levelMaxRoot;

    public GameObject buildingSmallStructureRoot;
    public UISprite structureSprite;
    public UILabel levelLabel;
    public UILabel contentLabel;
    public GeneralItemPropRoot smallBuildingCostGeneralItemRoot;
    public GameObject buildBtn;
    public GameObject upgradeBtn;
    public GameObject changeBtn;



    /// <summary>
    /// Selected special-construction config ID. The setter only has marks for 1, 11 and 21, so any
    /// other value clears all six marks but still loads that ID's config for the name text.
    /// </summary>
    int _recentSelectingTargetBigStructureID = 0;
    public int RecentSelectingTargetBigStructureID
    {
        get { return _recentSelectingTargetBigStructureID; }
        set
        {
            _recentSelectingTargetBigStructureID = value;
            bigStructure_1_SelectedMark.SetActive(value == 1);
            bigStructure_11_SelectedMark.SetActive(value == 11);
            bigStructure_21_SelectedMark.SetActive(value == 21);
            changeRoot_BigStructure_1_SelectedMark.SetActive(value == 1);
            changeRoot_BigStructure_11_SelectedMark.SetActive(value == 11);
            changeRoot_BigStructure_21_SelectedMark.SetActive(value == 21);

            PreachingConfigManager.BeliefSpecialConstructionConfig targetConfigInfo = PreachingConfigManager.GetBeliefSpecialConstructionConfig(value);
            structureNameLabel.text = targetConfigInfo.constructionName + "\n\n" + targetConfigInfo.constructionDescription;
            // Only the construct view's cost list follows the selection; the upgrade cost list is
            // filled once by ApplyInfo. For a new big block, InBigConstructRoot must therefore be
            // true before the selection is set, or no build cost appears.
            if (InBigConstructRoot)
            {
                bigStructureBuildingCostItemRoot.ApplyInfo(targetConfigInfo.buildingCostItemList);
            }
        }
    }



    bool _inBigMode = false;
    /// <summary>
    /// Switches between the big-block and small-block layouts; after each set, one of the two roots
    /// is active and the other is hidden.
    /// </summary>
    public bool InBigMode
    {
        get { return _inBigMode; }
        set
        {
            _inBigMode = value;
            buildingBigStructureRoot.SetActive(_inBigMode);
            buildingSmallStructureRoot.SetActive(!_inBigMode);
        }
    }

    bool _inBigConstructRoot = false;
    /// <summary>
    /// Inside the big layout, true shows the construct view and false shows the upgrade-or-change
    /// view; the two roots are always set opposite to each other.
    /// </summary>
    public bool InBigConstructRoot
    {

        get { return _inBigConstructRoot; }
        set
        {
            _inBigConstructRoot = value;
            bigStructrueUpgradeOrConstructRoot.SetActive(!_inBigConstructRoot);
            bigStructureConstructRoot.SetActive(_inBigConstructRoot);
        }
    }



    /// <summary>
    /// PopUp
    /// </summary>
    void PopUp()
    {
        this.gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

	/// <summary>
	/// 选中块  建造或升级功能
	/// </summary>
	/// <param name="inputIndex"></param>
    public void ApplyInfo(int inputIndex)
    {
        // The block is read by index from the player's belief block list, so the index must lie
        // within that list. Four layouts follow: big or small block, each with or without a
        // structure (ID above zero).
        PopUp();

        indexCache = inputIndex;

        C_BeliefBlockInfo targetBlockInfo = GameData.Instance.playerInfo.beliefInfo.blockList[inputIndex];
        if (targetBlockInfo.isBigBlock)
        {
            if (targetBlockInfo.specialStructureId > 0)
            {
                // has struct
                InBigMode = true;
                InBigConstructRoot = false;

                buildBtn.SetActive(false);
                upgradeBtn.SetActive(false);
                changeBtn.SetActive(true);

                PreachingConfigManager.BeliefSpecialConstructionConfig targetStructConfigInfo = PreachingConfigManager.GetBeliefSpecialConstructionConfig(targetBlockInfo.specialStructureId);
                PreachingConfigManager.BeliefSpecialConstructionConfig nextStructConfigInfo = PreachingConfigManager.GetNextBeliefSpecialConstructionConfig(targetBlockInfo.specialStructureId);
                // The option whose type matches the current structure is hidden. The other two are
                // parented under leftTransform and rightTransform at their origin, and the first
                // of them is preselected. For example, type 2 hides 11, puts 1 left and 21 right,
                // and selects 1. A type outside 1 to 3 leaves the options and the selection as
                // they were.
                if (targetStructConfigInfo.constructionType == 1)
                {
                    changeRoot_BigStructure_1_GO.gameObject.SetActive(false);
                    changeRoot_BigStructure_11_GO.gameObject.SetActive(true);
                    changeRoot_BigStructure_11_GO.transform.parent = leftTransform;
                    changeRoot_BigStructure_11_GO.transform.localPosition = Vector3.zero;
                    changeRoot_BigStructure_21_go.gameObject.SetActive(true);
                    changeRoot_BigStructure_21_go.transform.parent = rightTransform;
                    changeRoot_BigStructure_21_go.transform.localPosition = Vector3.zero;
                    RecentSelectingTargetBigStructureID = 11;
                }
                else if (targetStructConfigInfo.constructionType == 2)
                {
                    changeRoot_BigStructure_1_GO.gameObject.SetActive(true);
                    changeRoot_BigStructure_1_GO.transform.parent = leftTransform;
                    changeRoot_BigStructure_1_GO.transform.localPosition = Vector3.zero;
                    changeRoot_BigStructure_11_GO.gameObject.SetActive(false);
                    changeRoot_BigStructure_21_go.gameObject.SetActive(true);
                    changeRoot_BigStructure_21_go.transform.parent = rightTransform;
                    changeRoot_BigStructure_21_go.transform.localPosition = Vector3.zero;
                    RecentSelectingTargetBigStructureID = 1;
                }
                else if (targetStructConfigInfo.constructionType == 3)
                {
                    changeRoot_BigStructure_1_GO.gameObject.SetActive(true);
                    changeRoot_BigStructure_1_GO.transform.parent = leftTransform;
                    changeRoot_BigStructure_1_GO.transform.localPosition = Vector3.zero;
                    changeRoot_BigStructure_11_GO.gameObject.SetActive(true);
                    changeRoot_BigStructure_11_GO.transform.parent = rightTransform;
                    changeRoot_BigStructure_11_GO.transform.localPosition = Vector3.zero;
                    changeRoot_BigStructure_21_go.gameObject.SetActive(false);
                    RecentSelectingTargetBigStructureID = 1;
                }

                // An upgrade exists only when the next config has the same construction type. A
                // different type means the structure is at its last level, so the upgrade cost
                // list is emptied and the max-level root shown.
                if (targetStructConfigInfo.constructionType == nextStructConfigInfo.constructionType)
                {
                    bigStructureUpgradeCostItemRoot.ApplyInfo(nextStructConfigInfo.buildingCostItemList);
                    canUpgradeRoot.SetActive(true);
                    levelMaxRoot.SetActive(false);
                }
                else
                {
                    bigStructureUpgradeCostItemRoot.ApplyInfo(new List<C_Item>());
                    canUpgradeRoot.SetActive(false);
                    levelMaxRoot.SetActive(true);
                }
            }
            else
            {
                // has no struct
                InBigMode = true;
                // The construct view is turned on before option 1 is selected, so the selection
                // setter fills its build cost list.
                InBigConstructRoot = true;
                RecentSelectingTargetBigStructureID = 1;

                buildBtn.SetActive(true);
                upgradeBtn.SetActive(false);
                changeBtn.SetActive(false);
            }
        }
        else
        {
            InBigMode = false;
            // Small blocks use BeliefConstructionConfig, where the next level is the config whose
            // ID is one above the current structure ID.
            if (targetBlockInfo.structureId > 0)
            {
                buildBtn.SetActive(false);
                upgradeBtn.SetActive(true);
                changeBtn.SetActive(false);

                PreachingConfigManager.BeliefConstructionConfig targetConfigInfo = PreachingConfigManager.GetBeliefConstructionConfig(targetBlockInfo.structureId);
                PreachingConfigManager.BeliefConstructionConfig nextConfigInfo = PreachingConfigManager.GetBeliefConstructionConfig(targetBlockInfo.structureId + 1);
                // An ID above zero means a next level was found, so its cost, icon and level are
                // shown. Otherwise the current level's icon and level are shown with an empty cost
                // list.
                if (nextConfigInfo.ID > 0)
                {
                    smallBuildingCostGeneralItemRoot.ApplyInfo(nextConfigInfo.buildingCostItemList);
                    structureSprite.spriteName = nextConfigInfo.icon;
                    levelLabel.text = "Lv." + nextConfigInfo.structureLevel;
                }
                else
                {
                    smallBuildingCostGeneralItemRoot.ApplyInfo(new List<C_Item>());
                    structureSprite.spriteName = targetConfigInfo.icon;
                    levelLabel.text = "Lv." + targetConfigInfo.structureLevel;
                }

                // The text combines the next config's name with the current level's description.
                // The next-level description is appended only when the next config's ID is greater
                // than the current one's.
                contentLabel.text = LSCManager.GetLS(LSInfo.花费下列素材升级为) +
                    "\n\n" + nextConfigInfo.structureName +
                        "\n\n" + LSCManager.GetLS(LSInfo.当前等级) + targetConfigInfo.structureDescription +
                        (((nextConfigInfo.ID <= targetConfigInfo.ID) ? string.Empty : ("\n\n" + LSCManager.GetLS(LSInfo.下一等级) + nextConfigInfo.structureDescription)));
            }
            else
            {
                buildBtn.SetActive(true);
                upgradeBtn.SetActive(false);
                changeBtn.SetActive(false);

                // An empty small block always offers config 1 as its build target, with that
                // config's cost, icon, level and text.
                PreachingConfigManager.BeliefConstructionConfig targetConfigInfo = PreachingConfigManager.GetBeliefConstructionConfig(1);
                smallBuildingCostGeneralItemRoot.ApplyInfo(targetConfigInfo.buildingCostItemList);
                structureSprite.spriteName = targetConfigInfo.icon;
                levelLabel.text = "Lv." + targetConfigInfo.structureLevel;

                contentLabel.text = LSCManager.GetLS(LSInfo.花费下列素材建造) +
                    "\n\n" + targetConfigInfo.structureName +
                        "\n\n" + targetConfigInfo.structureDescription;
            }
        }
    }

    /// <summary>
    /// Only starts the close animation; OnCloseAnimationFinished deactivates the panel once the
    /// animation ends.
    /// </summary>
    public void OnCloseBtnClickd()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Option clicks change only the selection; nothing is sent until build or change is confirmed.
    /// </summary>
    public void OnBigStructure_1_Clicked()
    {
        RecentSelectingTargetBigStructureID = 1;
    }

    public void OnBigStructure_11_Clicked()
    {
        RecentSelectingTargetBigStructureID = 11;
    }

    public void OnBigStructure_21_Clicked()
    {
        RecentSelectingTargetBigStructureID = 21;
    }

    /// <summary>
    /// The wait-for-server panel is shown before sending. Small blocks send construction type 0;
    /// big blocks send the construction type of the selected option's config.
    /// </summary>
    public void OnBuildBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();

        if (!InBigMode)
        {
            NetSender.instance.SendBeliefBuild(indexCache, 0);
        }
        else
        {
            PreachingConfigManager.BeliefSpecialConstructionConfig targetConfigInfo = PreachingConfigManager.GetBeliefSpecialConstructionConfig(RecentSelectingTargetBigStructureID);
            NetSender.instance.SendBeliefBuild(indexCache, targetConfigInfo.constructionType);
        }
    }

    /// <summary>
    /// For a big block, the type sent is the block's current special structure type rather than the
    /// selected option, so an upgrade keeps the structure's type.
    /// </summary>
    public void OnUpgradeBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        if (!InBigMode)
        {
            NetSender.instance.SendBeliefBuild(indexCache, 0);
        }
        else
        {
            C_BeliefBlockInfo targetBlockInfo = GameData.Instance.playerInfo.beliefInfo.blockList[indexCache];
            PreachingConfigManager.BeliefSpecialConstructionConfig targetConfigInfo = PreachingConfigManager.GetBeliefSpecialConstructionConfig(targetBlockInfo.specialStructureId);
            NetSender.instance.SendBeliefBuild(indexCache, targetConfigInfo.constructionType);
        }
    }

    /// <summary>
    /// Asks for confirmation first; the request is sent only from OnChangeBtnClickedImpl, which is
    /// passed as the message box's confirm callback.
    /// </summary>
    public void OnChangeBtnClicked()
    {
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.警告), LSCManager.GetLS(LSInfo.您正要改建建筑_改建建筑将使您的建筑变为一级), OnChangeBtnClickedImpl, null);
    }

    public void OnChangeBtnClickedImpl()
    {
        // Sends the selected option's construction type for the cached block index, the same
        // request form that building uses.
        PreachingConfigManager.BeliefSpecialConstructionConfig targetConfigInfo = PreachingConfigManager.GetBeliefSpecialConstructionConfig(RecentSelectingTargetBigStructureID);
        NetSender.instance.SendBeliefBuild(indexCache, targetConfigInfo.constructionType);
    }
}
