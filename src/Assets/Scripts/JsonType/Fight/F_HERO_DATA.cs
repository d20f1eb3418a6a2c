/// <summary>
/// One hero's battle input: Set, HP, elite percentage, hero type and card. The shorter constructor
/// fixes ElitePct at 100, while the longer one takes it as its third argument.
/// </summary>
public class F_HERO_DATA
{
    public int Set;
    public long Hp;
    public int ElitePct;
    public int HeroType;
    public C_Card Card;

    public F_HERO_DATA(int set, long hp, C_Card card, int heroType)
    {
        Set = set;
        Hp = hp;
        ElitePct = 100;
        Card = card;
        HeroType = heroType;
    }

    public F_HERO_DATA(int set, long hp, int elitePct, C_Card card, int heroType)
    {
        Set = set;
        Hp = hp;
        ElitePct = elitePct;
        Card = card;
        HeroType = heroType;
    }
}
