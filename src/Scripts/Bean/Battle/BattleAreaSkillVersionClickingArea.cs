/*
 * Reports each press-down to BattleManager together with this area's skillAreaNum.
 */
using UnityEngine;

public class BattleAreaSkillVersionClickingArea : MonoBehaviour
{
    public int skillAreaNum;
    void OnPress(bool isDown)
    {
        if (isDown)
        {
            BattleManager.Instance.OnSkillVersionClick(this.skillAreaNum);
        }
    }
}
