/*
 * One skill's hits: a MainHit left null and a HitList that the constructor starts empty.
 */
using System.Collections.Generic;

public class SHOW_SKILL_HIT
{
    public int SkillID;
    public SHOW_HIT_POINT MainHit;
    public List<SHOW_HIT_POINT> HitList;

    public SHOW_SKILL_HIT(int skillID)
    {
        SkillID = skillID;
        HitList = new List<SHOW_HIT_POINT>();
    }
}
