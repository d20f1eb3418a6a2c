/*
 * Creates one target prop per boss entry and fills each prop from the entry at the same index.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelBossRootSelectTargetPropRoot : UICustomPropRoot
{
    public void ApplyInfo(List<C_UnionSingleBossInfo> inputInfoList) {
        CreateProp(inputInfoList.Count);
        for (int i = 0; i < customPropList.Count; i++) {
            customPropList[i].GetComponent<GuildPanelBossRootSelectTargetProp>().ApplyInfo(inputInfoList[i]);
        }
    }
}
