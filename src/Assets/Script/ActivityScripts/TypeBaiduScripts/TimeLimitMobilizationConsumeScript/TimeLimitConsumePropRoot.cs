/*
 * Lists spend-reward items in a scroll view. ApplyInfo resets the scroll position, sorts the items
 * in place, creates one prop per item and gives each prop its item and the main ID. The activity
 * period is read from the first item after sorting and appended to the description.
 * OnServerConfirmed forwards to every created prop, so it relies on the props from the last
 * ApplyInfo.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitConsumePropRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;

    public UILabel theDescriptionLabel;

    public TimeLimitConsumePropRoot()
    {

    }

    public void ApplyInfo(List<C_TLActivitySpendItem> inputConsumeItemList, int inputMainID,string inputDescription)
    {
        theScrollView.ResetPosition();
        // Sorting reorders the caller's list itself, not a copy.
        inputConsumeItemList.Sort(CompareTLActivityConsume);
        this.CreateProp(inputConsumeItemList.Count);
        for (int i = 0; i < inputConsumeItemList.Count; i++)
        {
            (this.customPropList[i].GetComponent<TimeLimitConsumeItemProp>()).ApplyInfo(inputConsumeItemList[i], inputMainID);
        }
        // An empty list creates no rows and leaves the description label unchanged.
        if (inputConsumeItemList.Count > 0)
        {
            string startTimeTmp = inputConsumeItemList[0].startTime;
            string endTimeTmp = inputConsumeItemList[0].endTime;
            if (startTimeTmp != string.Empty && endTimeTmp != string.Empty)
            {
                theDescriptionLabel.text = inputDescription + "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_) , startTimeTmp, endTimeTmp);
            }
            else
            {
                theDescriptionLabel.text = inputDescription + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
            }
        }
    }

    public void OnServerConfirmed()
    {
        for (int i = 0; i < this.customPropList.Count; i++)
        {
            (this.customPropList[i].GetComponent<TimeLimitConsumeItemProp>()).OnServerConfirmed();
        }
    }

    /// <summary>
    /// Unclaimed items sort before claimed ones, then by ascending id. For example, ids 3
    /// (claimed), 5 (unclaimed) and 1 (unclaimed) end up in the order 1, 5, 3.
    /// </summary>
    private static int CompareTLActivityConsume(C_TLActivitySpendItem a, C_TLActivitySpendItem b)
    {
        if (!a.rewardGotten && b.rewardGotten)
        {
            return -1;
        }
        if (a.rewardGotten && !b.rewardGotten)
        {
            return 1;
        }
        return a.id.CompareTo(b.id);
    }

}
