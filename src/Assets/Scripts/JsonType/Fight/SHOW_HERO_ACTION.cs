/*
 * One hero action for battle display: who acts, passive skills before, after and on death, the
 * main skill, energy use and round end.
 */
using System.Collections.Generic;

public class SHOW_HERO_ACTION
{
    public int ActionID;
    public int Set;
    public BATTLE_CAMP Camp;
    public List<SHOW_HERO_SKILL> PassiveBeforeAction;
    public bool UseEnergy;
    public int Energy;
    public SHOW_HERO_SKILL HeroSkill;
    public List<SHOW_HERO_SKILL> PassiveAfterAction;
    public SHOW_ROUND_OVER RoundOver;
    public List<SHOW_HERO_SKILL> PassiveDieAction;
    public bool IsRunAway;

    /// <summary>
    /// Starts all three passive lists empty and IsRunAway false; HeroSkill and RoundOver stay null
    /// until assigned.
    /// </summary>
    public SHOW_HERO_ACTION(int actionID, int set, BATTLE_CAMP camp)
    {
        ActionID = actionID;
        Set = set;
        Camp = camp;
        PassiveBeforeAction = new List<SHOW_HERO_SKILL>();
        PassiveAfterAction = new List<SHOW_HERO_SKILL>();
        PassiveDieAction = new List<SHOW_HERO_SKILL>();
        IsRunAway = false;
    }
}
