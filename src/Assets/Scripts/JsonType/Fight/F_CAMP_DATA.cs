/*
 * Battle setup for two camps: battle type, a Seed defaulting to 0, hero lists, masters, and base
 * and force percentages per camp.
 */
using System.Collections.Generic;

public class F_CAMP_DATA
{
    public BATTLE_TYPE BattleType;
    public long Seed = 0;
    public List<F_HERO_DATA> CampAHeroList;
    public List<F_HERO_DATA> CampBHeroList;
    public F_MASTER_DATA CampAMaster;
    public F_MASTER_DATA CampBMaster;
    public int CampABasePct;
    public int CampBBasePct;
    public int CampAForcePct;
    public int CampBForcePct;
}
