/*
 * Makes the same call as the normal clicking area, so a press here also counts as a normal click.
 */
using UnityEngine;

public class BattleAreaNormalVersionConfusingArea : MonoBehaviour
{
    void OnPress(bool isDown)
    {
        if (isDown)
        {
            BattleManager.Instance.OnNormalVersionClick();
        }
    }
}
