/*
 * Builds one chest prop per reward box and relays each claim confirmation to all of them. Only the
 * chest with the matching ID reacts.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelBossRootRewardBoxPropRoot : UICustomPropRoot
{
    public void ApplyInfo(List<C_GuildBossRewardBox> inputRewardBoxlist) {
        CreateProp(inputRewardBoxlist.Count);
        // Boxes are read by the prop index, so the prop count and the list count must agree.
        for (int i = 0; i < customPropList.Count; i++) {
            customPropList[i].GetComponent<GuildPanelBossRootRewardBoxProp>().ApplyInfo(inputRewardBoxlist[i]);
        }
    }

    public void OnClaimUnionRewardServerConfirmed(C_GuildBossGetRewardResponse response) {
        for (int i = 0; i < customPropList.Count; i++) {
            customPropList[i].GetComponent<GuildPanelBossRootRewardBoxProp>().OnClaimUnionRewardServerConfirmed(response);
        }
    }

}
