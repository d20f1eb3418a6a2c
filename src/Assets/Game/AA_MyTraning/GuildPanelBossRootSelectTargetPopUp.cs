/*
 * Pop-up listing the bosses that can be set as the guild target. It is rebuilt from the whole list
 * both when opened and after a target change, and closing it only hides it.
 */
using UnityEngine;

public class GuildPanelBossRootSelectTargetPopUp : MonoBehaviour
{
    public GuildPanelBossRootSelectTargetPropRoot thePropRoot;

    public void ApplyInfo(C_UnionBossList inputBossList) {
        thePropRoot.ApplyInfo(inputBossList.unionSingleBossInfoList);
    }

    public void OnSetTargetServerConfirmed(C_UnionBossList newBossList) {
        thePropRoot.ApplyInfo(newBossList.unionSingleBossInfoList);
    }

    public void OnCloseBtnClicked() {
        gameObject.SetActive(false);
    }
}
