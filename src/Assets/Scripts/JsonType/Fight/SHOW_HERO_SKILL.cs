/*
 * A hero skill for display: Set and camp, skill id, active and long-range flags, and a hit list.
 */
using System.Collections.Generic;

public class SHOW_HERO_SKILL
{
    public int Set;
    public BATTLE_CAMP Camp;
    public int SkillID;
    public bool IsActiveSkill;
    public bool IsLongRange;
    public List<SHOW_SKILL_HIT> SkillHitList;

    /// <summary>
    /// The hit list starts empty, so hits can be added without a null check.
    /// </summary>
    public SHOW_HERO_SKILL(int set, BATTLE_CAMP camp, int skillID, bool isActiveSkill, bool isLongRange)
    {
        Set = set;
        Camp = camp;
        SkillID = skillID;
        IsActiveSkill = isActiveSkill;
        IsLongRange = isLongRange;
        SkillHitList = new List<SHOW_SKILL_HIT>();
    }
}
