/// <summary>
/// Initial UI state for one hero: Set, camp, type, taunt flag, current and full HP, energy and its
/// threshold. The constructor's type argument goes into HeroType, and each field is set from an
/// argument.
/// </summary>
public class SHOW_UI_HERO_INIT_DATA
{
    public int Set;
    public BATTLE_CAMP Camp;
    public int HeroType;
    public bool IsTaunt;
    public long Hp;
    public long FullHp;
    public int Energy;
    public int EnergyThreshold;

    public SHOW_UI_HERO_INIT_DATA(int set, BATTLE_CAMP camp, int type, bool isTaunt, long hp, long fullHp, int energy, int energyThreshold)
    {
        Set = set;
        Camp = camp;
        HeroType = type;
        IsTaunt = isTaunt;
        Hp = hp;
        FullHp = fullHp; ;
        Energy = energy;
        EnergyThreshold = energyThreshold;
    }
}
