/*
 * A master skill for display: camp, skill id and a hit list that the constructor starts empty.
 */
using System.Collections.Generic;

public class SHOW_MASTER_SKILL
{
    public BATTLE_CAMP Camp;
    public int SkillID;
    public List<SHOW_SKILL_HIT> SkillHitList;

    public SHOW_MASTER_SKILL(BATTLE_CAMP camp, int skillID)
    {
        Camp = camp;
        SkillID = skillID;
        SkillHitList = new List<SHOW_SKILL_HIT>();
    }
}
