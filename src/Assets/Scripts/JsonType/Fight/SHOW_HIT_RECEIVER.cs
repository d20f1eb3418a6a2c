/*
 * One target's result from a hit: affected, final and full values, hurt kind, tips, buff changes,
 * state, behaviour, master energy and triggered passives.
 */
using System.Collections.Generic;

public class SHOW_HIT_RECEIVER
{
    public int SkillID;
    public int Set;
    public long AffectValue;
    public long FinalValue;
    public long FullValue;
    public bool IsSkill;
    public HURT_PROPERTY HitProperty;
    public int PropertyX;
    public int ShowTips;
    public bool IsMI;
    public bool IsDisperse;
    public List<int> ReceiveBuffList;
    public List<int> RemoveBuffList;
    public HERO_STATE_TYPE HeroState;
    public HERO_BEHIVOUR_TYPE HeroBehivour;
    public List<SHOW_MASTER_ENERGY> MasterEnergyList;
    public List<SHOW_HERO_SKILL> HeroPassiveList;

    /// <summary>
    /// Sets HitProperty to HURT_PROPERTY.Empty and HeroBehivour to Null, and starts all four lists
    /// empty; HeroState keeps its enum default.
    /// </summary>
    public SHOW_HIT_RECEIVER()
    {
        HitProperty = HURT_PROPERTY.Empty;
        ReceiveBuffList = new List<int>();
        RemoveBuffList = new List<int>();
        MasterEnergyList = new List<SHOW_MASTER_ENERGY>();
        HeroPassiveList = new List<SHOW_HERO_SKILL>();
        HeroBehivour = HERO_BEHIVOUR_TYPE.Null;
    }
}
