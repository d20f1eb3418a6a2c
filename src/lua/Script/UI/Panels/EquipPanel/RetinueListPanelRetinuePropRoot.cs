/*
 * Builds and drives the scrollable list of retinue and fragment entries. ApplyInfo copies the
 * caller's item data into the base class's prop data array, optionally resets the scroll view, and
 * then has the base build that many props. The two lookup methods scan the built props for the
 * entry matching a fragment ID or a retinue ID. When the match is not the first filled entry, they
 * schedule a delayed scroll to bring it into view. The tutorial helpers call the owning panel's
 * click handler directly instead of waiting for a real tap.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class RetinueListPanelRetinuePropRoot : ImprovedUICustomPropRoot
{
    public UIScrollView theScrollView;

    public override void Update()
    {
        base.Update();
    }

    public void ApplyInfo(List<RetinueListItemPropData> inputRetinueListPanelPropDataList, bool resetPostion)
    {
        // The array is replaced rather than reused, so its length always equals the new list's
        // count; an empty list gives a zero-length array and CreateProp(0).
        propDataArray = new ImprovedUICustomPropData[inputRetinueListPanelPropDataList.Count];

        for (int i = 0; i < propDataArray.Length; i++)
        {
            propDataArray[i] = inputRetinueListPanelPropDataList[i];
        }

        // The scroll reset runs before the props are rebuilt; RetinueListPanel passes true only
        // when the player switches tabs.
        if (resetPostion)
        {
            theScrollView.ResetPosition();
            theScrollView.ClearOffset();
        }
        CreateProp(inputRetinueListPanelPropDataList.Count);
    }

    public Transform GetTransformForRetinueCrackID(int inputRetinueCrackID)
    {
        // num counts the filled props before the match, i.e. the match's position among props that
        // have data; props without data are skipped and not counted.
        int num = 0;
        for (int i = 0; i < propObejctArray.Length; i++)
        {
            if (propObejctArray[i].RelatedPropData != null)
            {
                // Owned-retinue entries carry crackID -1, so a real fragment ID can only match
                // fragment entries.
                if ((propObejctArray[i].RelatedPropData as RetinueListItemPropData).crackID == inputRetinueCrackID)
                {
                    if (num > 0)
                    {
                        StartCoroutine(DelayedSpringUp(num));
                    }

                    return propObejctArray[i].transform;
                }
                num++;
            }
        }

        // With no match, the first prop is returned and no scroll happens; this reads element 0,
        // so at least one prop must exist.
        return propObejctArray[0].transform;
    }

    public Transform GetTransformForRetinueID(int inputRetinueID)
    {
        int num = 0;
        for (int i = 0; i < propObejctArray.Length; i++)
        {
            if (propObejctArray[i].RelatedPropData != null)
            {
                // Fragment entries have a null targetRetinue, so the null check filters them out
                // before ItemID is read.
                if ((propObejctArray[i].RelatedPropData as RetinueListItemPropData).targetRetinue != null && (propObejctArray[i].RelatedPropData as RetinueListItemPropData).targetRetinue.ItemID == inputRetinueID)
                {
                    if (num > 0)
                    {
                        StartCoroutine(DelayedSpringUp(num));
                    }

                    return propObejctArray[i].transform;
                }
                num++;
            }
        }

        return propObejctArray[0].transform;
    }

    IEnumerator DelayedSpringUp(int num)
    {
        // The move is made 0.1 seconds later instead of in the same call.
        yield return new UnityEngine.WaitForSeconds(0.1f);

        // The offset is num rows of the first prop's collider height minus 100. For example, num 3
        // with height 120 gives 3*120-100 = 260 on y, and RestrictWithinBounds(true) then pulls
        // the view back if that overshoots the list's end.
        theScrollView.MoveRelative(new UnityEngine.Vector3(0f, num * propObejctArray[0].GetComponent<UnityEngine.BoxCollider>().size.y - 100f, 0f));
        theScrollView.RestrictWithinBounds(true);
    }


    public void Tutorial38_SimulateClickOnRetinueID2()
    {
        UIMain.Instance.theRetinueListPanel.OnRetinuePropClicked(GameData.Instance.playerInfo.GetRetinue(2));
    }

    public void Tutorial66_SimulateClickOnRetinueID3()
    {
        UIMain.Instance.theRetinueListPanel.OnRetinuePropClicked(GameData.Instance.playerInfo.GetRetinue(3));
    }

    public void Tutorial133_SimulateClickOnFirstRetinue()
    {
        // Walks the data array in list order and clicks the first entry that is a retinue,
        // skipping fragment entries; if there is none, the tutorial is ended instead.
        for (int i = 0; i < propDataArray.Length; i++)
        {
            C_Retinue temp = (propDataArray[i] as RetinueListItemPropData).targetRetinue;
            if (temp != null)
            {
                UIMain.Instance.theRetinueListPanel.OnRetinuePropClicked(temp);
                return;
            }
        }

        TutorialManager.Instance.EndTutorial();
    }

    /// <summary>
    /// Clicks routed through the base class are ignored by this root.
    /// </summary>
    public override void OnPropClicked(string clickedBtnName, ImprovedUICustomProp clickedProp)
    {
    }

    protected override void AfterCreateCustomProp()
    {
    }
}
