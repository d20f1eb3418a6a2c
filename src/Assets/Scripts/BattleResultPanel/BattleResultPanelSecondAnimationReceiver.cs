/*
 * Forwards the second animation's end to the result panel, which unlocks Hide.
 */
using UnityEngine;

public class BattleResultPanelSecondAnimationReceiver : MonoBehaviour
{
    public BattleResultPanel theBattleResultPanel;

    public void OnAnimationFinished()
    {
        if (this.theBattleResultPanel != null)
        {
            this.theBattleResultPanel.OnSecondAnimationFinished();
        }
    }
}
