/*
 * Acts as a thin panel for a spend-reward activity: it forwards the item list, main ID and
 * description to its prop root, sets the title, and relays server confirmations to the same root.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitConsumeActivityPanel : MonoBehaviour
{
    public TimeLimitConsumePropRoot thePropRoot; 
    public UILabel titleLabel;

    public TimeLimitConsumeActivityPanel()
    {

    }

    public void ApplyInfo(List<C_TLActivitySpendItem> inputConsumeItemList, int inputMainID, string inputTitle, string inputDescription)
    {
        thePropRoot.ApplyInfo(inputConsumeItemList, inputMainID, inputDescription);
        titleLabel.text = inputTitle;
    }

    public void OnServerConfirm()
    {
        thePropRoot.OnServerConfirmed();
    }
}
