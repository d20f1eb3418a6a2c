/*
 * Acts as the tab container for the relic palace. Assigning RecentState calls ApplyState, which
 * activates one of three roots and its selection mark and reloads the mining or package root. The
 * shop tab works differently: its button only sends a request, and the state switches when
 * OnRelicShopResponse arrives, which then fills the shop root. The return button first leaves the
 * statue-change view before leaving the panel.
 */
using UnityEngine;

public class RelicPalacePanel : MonoBehaviour
{
    public enum RelicPalaceState
    {
        SCMining,
        RelicPackage,
        RelicShop
    }

    public RPPanelRelicSpiritMiningRoot theSCMiningRoot;
    public RPPanelRelicPackageRoot theRelicPackageRoot;
    public RPPanelRelicShopRoot theRelicShopRoot;

    public GameObject SCMinintSelectedMark;
    public GameObject RelicPackageSelectedMark;
    public GameObject RelicShopSelectedMark;

    public UILabel theRelicSpiritNumLabel;

    RelicPalaceState _recentState;

    public GameObject descriptionPopUp;

    /// <summary>
    /// The setter calls ApplyState even when the value is unchanged, so assigning the current state
    /// reloads that tab.
    /// </summary>
    public RelicPalaceState RecentState
    {
        get
        {
            return _recentState;
        }
        set
        {
            _recentState = value;
            ApplyState();
        }
    }

    public void ApplyInfo()
    {
        RecentState = RelicPalaceState.SCMining;

        RefreshRelicSpiritNum();
    }

    /// <summary>
    /// Re-runs the package filter with the popups' current selections.
    /// </summary>
    public void ApplyRecentFilter()
    {
        theRelicPackageRoot.ApplyRecentFilter();
    }

    public void OnSaintCrystalMiningBtnClicked()
    {
        RecentState = RelicPalaceState.SCMining;
    }

    public void OnRelicPackageBtnClicked()
    {
        RecentState = RelicPalaceState.RelicPackage;
    }

    public void OnRelicShopBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        // The state does not change here; the tab switches only when OnRelicShopResponse arrives.
        NetSender.instance.SendSecretStoreRefresh(5, true, 1);
    }


    public void OnRelicShopResponse(C_SecretStoreRefreshResponse inputResponse)
    {
        // The state is set before ApplyInfo because ApplyState does not load shop data; the
        // response supplies it.
        RecentState = RelicPalaceState.RelicShop;
        theRelicShopRoot.ApplyInfo(inputResponse);
    }

    public void OnReturnBtnClicked()
    {
        // Inside the statue-change view, return goes back to the mining main view instead of
        // leaving the panel.
        if (RecentState == RelicPalaceState.SCMining
            && theSCMiningRoot.recentState == RPPanelRelicSpiritMiningRoot.SCMiningState.ChangeStatueState)
        {
            theSCMiningRoot.ShiftToMainRoot();
        }
        else
        {
            UIMain.Instance.ReturnToLastUIState();
        }
    }

    public void ApplyState()
    {
        if (RecentState == RelicPalaceState.SCMining)
        {
            theSCMiningRoot.gameObject.SetActive(true);
            theRelicPackageRoot.gameObject.SetActive(false);
            theRelicShopRoot.gameObject.SetActive(false);

            SCMinintSelectedMark.SetActive(true);
            RelicPackageSelectedMark.SetActive(false);
            RelicShopSelectedMark.SetActive(false);

            theSCMiningRoot.ApplyInfo();
        }
        else if (RecentState == RelicPalaceState.RelicPackage)
        {
            theSCMiningRoot.gameObject.SetActive(false);
            theRelicPackageRoot.gameObject.SetActive(true);
            theRelicShopRoot.gameObject.SetActive(false);

            SCMinintSelectedMark.SetActive(false);
            RelicPackageSelectedMark.SetActive(true);
            RelicShopSelectedMark.SetActive(false);

            // The no-argument overload clears any position lock set by an earlier
            // ApplyInfo(slotID).
            theRelicPackageRoot.ApplyInfo();
        }
        else if (RecentState == RelicPalaceState.RelicShop)
        {
            theSCMiningRoot.gameObject.SetActive(false);
            theRelicPackageRoot.gameObject.SetActive(false);
            theRelicShopRoot.gameObject.SetActive(true);

            SCMinintSelectedMark.SetActive(false);
            RelicPackageSelectedMark.SetActive(false);
            RelicShopSelectedMark.SetActive(true);
        }
    }

    public void SimplyRefreshTargetInstID(int targetInstID)
    {
        theRelicPackageRoot.SimplyRefreshTargetInstID(targetInstID);
    }

    public void RefreshRelicSpiritNum()
    {
        theRelicSpiritNumLabel.text = GameData.Instance.playerInfo.relicSpirit.ToString();
    }

    //描述相关
    public void OnDescriptionBtnClicked()
    {
        descriptionPopUp.SetActive(true);
    }

    public void OnDescriptionPopUpCloseBtnClicked()
    {
        descriptionPopUp.SetActive(false);
    }
}
