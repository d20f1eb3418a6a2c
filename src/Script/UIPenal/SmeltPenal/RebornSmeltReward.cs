/*
 * Shows the rewards of a rebirth response. Item slots are filled in order from the response's item
 * list. The gold, energy and rune mana rows appear only when their amount is above zero.
 * HideRewardItem runs first, so slots and rows from an earlier response do not stay on screen.
 */
using UnityEngine;

public class RebornSmeltReward : MonoBehaviour
{
    public GeneralItem[]    theSmeltRewardGeneralItmes;
    public UILabel          rewardACountLabel;
    public UILabel          rewardBCountLabel;
    public UILabel          rewardCCountLabel;
    public UIGrid           rewardItemUIGrid;

    public void ApplyInfo(C_RebirthResponse rebirthResponse)
    {
        Debug.Log("rebirthResponse   ---> " + rebirthResponse.rebirthItemList.Count);

        HideRewardItem();
        for (int i = 0; i < theSmeltRewardGeneralItmes.Length; i++)
        {
            // Slots beyond the item count are hidden, and items beyond the slot count are not
            // shown.
            if (i < rebirthResponse.getItemList.Count)
            {
                theSmeltRewardGeneralItmes[i].ApplyInfo(rebirthResponse.getItemList[i]);
            }
            else
            {
                theSmeltRewardGeneralItmes[i].Hide();
            }
        }

        if (rebirthResponse.gold > 0)
        {
            // The label's parent object is toggled, so the whole row appears with the amount.
            rewardACountLabel.transform.parent.gameObject.SetActive(true);
            rewardACountLabel.text = HelperTools.TranslateDoubleToGString(rebirthResponse.gold);
        }
        if (rebirthResponse.energy > 0)
        {
            rewardBCountLabel.transform.parent.gameObject.SetActive(true);
            rewardBCountLabel.text = HelperTools.TranslateDoubleToGString(rebirthResponse.energy);
        }
        if (rebirthResponse.runeMana > 0)
        {
            rewardCCountLabel.transform.parent.gameObject.SetActive(true);
            rewardCCountLabel.text = HelperTools.TranslateDoubleToGString(rebirthResponse.runeMana);
        }

        // The grid lays the slots out again on its next update.
        rewardItemUIGrid.repositionNow = true;
    }


    public void HideRewardItem()
    {
        for (int i = 0; i < theSmeltRewardGeneralItmes.Length; i++)
        {
            theSmeltRewardGeneralItmes[i].Hide();
        }
        rewardACountLabel.transform.parent.gameObject.SetActive(false);
        rewardBCountLabel.transform.parent.gameObject.SetActive(false);
        rewardCCountLabel.transform.parent.gameObject.SetActive(false);

    }
}
