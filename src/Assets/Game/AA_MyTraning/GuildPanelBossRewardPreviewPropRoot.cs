/*
 * Creates one preview cell per item and fills each cell from the item at the same index.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelBossRewardPreviewPropRoot : UICustomPropRoot
{

    public void ApplyInfo(List<C_Item> inputItemList) {
        CreateProp(inputItemList.Count);
        for (int i = 0; i < customPropList.Count; i++) {
            customPropList[i].GetComponent<GuildPanelBossRewardPreviewProp>().ApplyInfo(inputItemList[i]);
        }
    }

}
