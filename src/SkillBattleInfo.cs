/// <summary>
/// Holds a skill's integer damage multiplier and flat extra damage.
/// </summary>
public class SkillBattleInfo {
    public int skillMultiplier;
    public long skillExtraDamage;
}
