/*
 * Adds up seal power from each call and keeps the skill id of the latest call; this class only
 * adds to the total.
 */
using UnityEngine;

// 战斗中的封印: 怪物技能的封印减益累加封印力
public class SealManager : MonoBehaviour
{
    public int sealPower;
    public int recentSealSkillID;

    public void ApplySealPower(int skillID, int inputSealPower)
    {
        recentSealSkillID = skillID;
        sealPower += inputSealPower;
    }
}
