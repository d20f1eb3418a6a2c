/*
 * Reports each press-down on this area to BattleManager as a normal click.
 */
using UnityEngine;

public class BattleAreaNormalVersionClickingArea : MonoBehaviour
{
    void OnPress(bool isDown)
    {
        if (isDown)
        {
            BattleManager.Instance.OnNormalVersionClick();
        }
    }
}
