/// <summary>
/// Skill tip record for UI: a Set, its camp and a SkillID, all set by the constructor.
/// </summary>
public class SHOW_UI_SKILLTIPS_INFO
{
    public int Set;
    public BATTLE_CAMP Camp;
    public int SkillID;

    public SHOW_UI_SKILLTIPS_INFO(int set, BATTLE_CAMP camp, int skillID)
    {
        Set = set;
        Camp = camp;
        SkillID = skillID;
    }

}
