/*
 * Mirrors the manager's shield list onto a fixed pool of shield widgets. ApplyFloatingShieldInfo
 * first refreshes or hides the active widgets by matching IDs against the list. It then places
 * list entries that have no widget yet on free widgets. Clicks on the area itself are forwarded to
 * BattleManager.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleAreaNormalVersion : MonoBehaviour
{
    public BattleAreaNormalVersionFloatingShield[] floatingShields;

    public void ApplyFloatingShieldInfo(List<FloatingShieldInfo> inputFloatingShieldInfoList)
    {
        for (int i = 0; i < floatingShields.Length; i++)
        {
            // An active widget stays on only if its cached ID is still listed with clicks left;
            // otherwise it is hidden and freed for reuse.
            if (floatingShields[i].IsActivated)
            {
                bool isFound = false;
                for (int j = 0; j < inputFloatingShieldInfoList.Count; j++)
                {
                    if (inputFloatingShieldInfoList[j].ID == floatingShields[i].infoCache.ID && inputFloatingShieldInfoList[j].clickTimes > 0)
                    {
                        isFound = true;
                        floatingShields[i].ApplyInfo(inputFloatingShieldInfoList[j]);
                    }
                }
                if (!isFound)
                {
                    floatingShields[i].IsActivated = false;
                }
            }
        }

        for (int i = 0; i < inputFloatingShieldInfoList.Count; i++)
        {
            bool isFound = false;
            for (int j = 0; j < floatingShields.Length; j++)
            {
                if (floatingShields[j].IsActivated && inputFloatingShieldInfoList[i].ID == floatingShields[j].infoCache.ID)
                {
                    isFound = true;
                }
            }
            if (!isFound)
            {
                // A new entry takes the first inactive widget and gets a random offset; when every
                // widget is busy, the entry is not shown.
                for (int j = 0; j < floatingShields.Length; j++)
                {
                    if (!floatingShields[j].IsActivated)
                    {
                        floatingShields[j].IsActivated = true;
                        floatingShields[j].ApplyInfo(inputFloatingShieldInfoList[i]);
                        floatingShields[j].RandomShift();

                        break;
                    }
                }
            }
        }
    }

    public void OnClickingAreaClicked()
    {
        BattleManager.Instance.OnNormalVersionClick();
    }

    public BattleAreaNormalVersionConfusingArea[] confusingAreas;
}
