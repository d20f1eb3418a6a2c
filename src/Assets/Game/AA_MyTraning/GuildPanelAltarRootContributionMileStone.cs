/*
 * Draws one altar reward box as closed, as shining (reached but unclaimed) or as open (claimed),
 * and lets a click on a shining box request its reward.
 */
using UnityEngine;

public class GuildPanelAltarRootContributionMileStone : MonoBehaviour
{
    public int boxNo;
    public GameObject closedBox;
    public GameObject openBox;
    public GameObject shinningBox;

    public UILabel mileStoneLabel;

    bool everReached = false;
    bool everClaimed = false;

    /// <summary>
    /// The later block sets all three boxes and so decides what is shown. Below the target the box
    /// is closed. At or above the target it shines, unless boxNo is in gottenRewardList, in which
    /// case it is open. For example, target 30 with progress 30 and no claim gives shining.
    /// </summary>
    public void ApplyInfo(int targetContribution, int recentContribution, C_UnionDonateInfoResponse donateInfo) {
        if (recentContribution >= targetContribution) {
            closedBox.SetActive(false);
            openBox.SetActive(true);
        }
        else {
            closedBox.SetActive(true);
            openBox.SetActive(false);
        }
        mileStoneLabel.text = targetContribution.ToString();

        // These flags are kept for OnClick, so they reflect the last ApplyInfo call.
        everReached = recentContribution >= targetContribution;
        everClaimed = donateInfo.gottenRewardList.Contains(boxNo);

        if (everReached) {
            if (everClaimed) {
                closedBox.SetActive(false);
                openBox.SetActive(true);
                shinningBox.SetActive(false);
            }
            else {
                closedBox.SetActive(false);
                openBox.SetActive(false);
                shinningBox.SetActive(true);
            }
        }
        else {
            closedBox.SetActive(true);
            openBox.SetActive(false);
            shinningBox.SetActive(false);
        }
    }

    /// <summary>
    /// Reached-but-unclaimed is the only case that sends a request, and boxNo is used as the reward
    /// number.
    /// </summary>
    public void OnClick() {
        if (everReached && !everClaimed) {
            NetSender.instance.SEND_UNION_DONATE_GETREWARD(boxNo);
        }
    }    
}
