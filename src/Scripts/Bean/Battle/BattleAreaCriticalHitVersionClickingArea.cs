/*
 * Forwards only press-down on this area to the critical-hit controller; release is ignored.
 */
using UnityEngine;

public class BattleAreaCriticalHitVersionClickingArea : MonoBehaviour
{
    public BattleAreaCriticalHitVersion theBACHV;

    void OnPress(bool isDown)
    {
        if (isDown)
        {
            this.theBACHV.OnClickingAreaClicked();
        }
    }
}
