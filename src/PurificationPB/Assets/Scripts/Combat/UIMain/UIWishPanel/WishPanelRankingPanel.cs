/*
 * Ranking sub-panel: it fills its prop root from the root panel's rank cache and its return button
 * goes back to the selected-result panel.
 */
using UnityEngine;

public class WishPanelRankingPanel : MonoBehaviour
{
    public WishPanel theRootPanel;

    public WishPanelRankPropRoot theRankingPropRoot;

    public void ApplyInfo()
    {
        theRankingPropRoot.ApplyInfo(theRootPanel.wishRankDetailListCache);
    }

    public void OnReturnBtnClicked()
    {
        theRootPanel.ShiftToSelectedResultPanel();
    }
}
