/*
 * Shows a board event's text and, on confirm, applies the event's effects to the preaching panel.
 * ApplyInfo caches the go result and fills the label from the event config. OnConfirmBtnClicked
 * closes the popup and passes the cached result to SolveGoResult. SolveGoResult is public and the
 * player counter also calls it directly, so it handles results with or without an event.
 */
using UnityEngine;
using System.Collections.Generic;

public class PreachingPanelEventPopUp : UIBasePopUpPanel {

    public UILabel contentLabel;

    /// <summary>
    /// Result from the last ApplyInfo call, applied when confirm is pressed.
    /// </summary>
    C_BeliefGoResult goResultCache = null;

    void PopUp()
    {
        this.gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    public void ApplyInfo(int inputIndex,C_BeliefGoResult inputGoResult)
    {
        PopUp();

        goResultCache = inputGoResult;

        PreachingConfigManager.BeliefEventConfig configInfo = PreachingConfigManager.GetBeliefEventConfig(inputGoResult.eventId);
        contentLabel.text = configInfo.description;

    }
	public void OnCloseBtnClickd()
	{
        PlayCloseAnimation();
	}

    public override void OnCloseAnimationFinished()
    {
        this.gameObject.SetActive(false);
    }

    public void OnConfirmBtnClicked()
    {
        OnCloseBtnClickd();
        SolveGoResult(goResultCache);
    }

    public void SolveGoResult(C_BeliefGoResult targetGoResult)
    {
        // With no event (ID zero or less), only the panel refresh at the end runs.
        if (targetGoResult.eventId > 0)
        {
            PreachingConfigManager.BeliefEventConfig eventConfigInfo = PreachingConfigManager.GetBeliefEventConfig(targetGoResult.eventId);

            // give teleporter items
            if (eventConfigInfo.eventType == 3)
            {
                C_Item tempItemInfo = new C_Item();
                tempItemInfo.ItemID = 50017;
                tempItemInfo.type = ItemConfigManager.GetItemConfig(50017).itemType;
                tempItemInfo.Num = eventConfigInfo.eventValue;
                List<C_Item> tempList = new List<C_Item>();
                tempList.Add(tempItemInfo);
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(tempList);
            }

            // reset player counter to start
            if (eventConfigInfo.eventType == 5)
            {
                UIMain.Instance.thePreachingPanel.thePreachingAreaRoot.PlacePlayerCounter(0);
            }
            // reset player counter to start
            if (eventConfigInfo.eventType == 10)
            {
                UIMain.Instance.thePreachingPanel.thePreachingAreaRoot.PlacePlayerCounter(0);
            }

            // structure uplevel or downlevel
            if (eventConfigInfo.eventType == 12)
            {
                // A positive gain value is passed, together with the event value, to the panel's
                // level-up-or-down playback; otherwise only an error is logged.
                if (targetGoResult.eventGainValue > 0)
                {
                    UIMain.Instance.thePreachingPanel.PlayStructureLevelUpOrDown(targetGoResult.eventGainValue, eventConfigInfo.eventValue);
                }
                else
                {
                    Debug.LogError("Skip index 0");
                }
            }

            // gain item
            if (eventConfigInfo.eventType == 13)
            {
                List<C_Item> itemList = new List<C_Item>();
                // The event value is used as the item ID, and the popup always shows exactly one
                // unit of that item.
                ItemConfigManager.ItemConfig itemConfigInfo = ItemConfigManager.GetItemConfig(eventConfigInfo.eventValue);
                C_Item tempInfo = new C_Item();
                tempInfo.ItemID = itemConfigInfo.ID;
                tempInfo.type = itemConfigInfo.itemType;
                tempInfo.Num = 1;
                itemList.Add(tempInfo);
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(itemList);
            }


            // Only one follow-up runs, checked in this order: a move caused by the event, then a
            // boss, then waiting to build.
            if (targetGoResult.moveByEvent != null)
            {
                UIMain.Instance.thePreachingPanel.OnServerBeliefGoResponse(targetGoResult.moveByEvent, false);
            }
            else if (targetGoResult.bossId > 0)
            {
                UIMain.Instance.thePreachingPanel.SolveBossIDAfterEvent(targetGoResult);
            }
            else if (targetGoResult.isWaitingForBuild)
            {
                UIMain.Instance.thePreachingPanel.SolveWaitingForBuildAfterEvent();
            }
        }

        // Every result redraws the panel's dice counts, belief points and buff state and shows the
        // belief point popup, whether or not it carried an event.
        UIMain.Instance.thePreachingPanel.ApplyDiceNum();
        UIMain.Instance.thePreachingPanel.ApplyControlledDiceNum();
        UIMain.Instance.thePreachingPanel.ApplyBeliefPt();
        UIMain.Instance.thePreachingPanel.ApplyBuffState();
        UIMain.Instance.thePreachingPanel.PopUpBeliefPtGet();
    }
}
