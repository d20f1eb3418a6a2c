/*
 * A tab button for one mining area. It caches that area's detail info, and on click it hands its
 * ID and info to the panel and marks itself selected. Mine updates overwrite matching entries in
 * the cached list so that reselecting the tab shows current data.
 */
using UnityEngine;

public class CliffMountainMiningFieldTab : MonoBehaviour
{

    public int ID;
    public UILabel MiningFieldNameLabel;

    public GameObject selectedMark;
    public GameObject notSelectedMark;

    C_CliffMountainDetailInfo infoCache;

    public void ApplyInfo(C_CliffMountainDetailInfo inputInfo)
    {
        infoCache = inputInfo;
    }

    public void SetToSelectedForm()
    {
        selectedMark.SetActive(true);
        notSelectedMark.SetActive(false);
    }

    public void SetToNotSelectedForm()
    {
        selectedMark.SetActive(false);
        notSelectedMark.SetActive(true);
    }


    public void OnTabClicked()
    {
    
        UIMain.Instance.theMiningPanel.theCliffMountainMiningFieldPanel.OnTabClicked(ID, infoCache);

        SetToSelectedForm();
    }

    public void UpdateCliffMountainMineInfo( C_CliffMountainMineInfo inputInfo)
    {
        // The null check in the loop condition makes this a no-op until ApplyInfo has run.
        for (int i = 0; infoCache != null && i < infoCache.cliffMountainMineInfoList.Count; i++)
        {
            if (infoCache.cliffMountainMineInfoList[i].id == inputInfo.id)
            {
                // Every entry with a matching id is replaced by the incoming object.
                infoCache.cliffMountainMineInfoList[i] = inputInfo;
            }
        }
    }
}
