/*
 * One hit within a skill: index, camp, attack mode, major set, skill type and receivers.
 */
using System;
using System.Collections.Generic;

public class SHOW_HIT_POINT
{
    public int SkillID;
    public int Index;
    public BATTLE_CAMP Camp;
    public S_ATTACK_MODE AttackMode;
    public int MajorSet;
    public SKILL_TYPE SkillType;
    public List<SHOW_HIT_RECEIVER> HitReceiverList;

    /// <summary>
    /// Sets only Index and an empty receiver list; SkillID and the rest keep their defaults.
    /// </summary>
    public SHOW_HIT_POINT(int index)
    {
        Index = index;
        HitReceiverList = new List<SHOW_HIT_RECEIVER>();
    }
}
