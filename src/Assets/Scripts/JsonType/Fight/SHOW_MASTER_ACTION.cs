/// <summary>
/// A master action for display: action id, camp, and a skill that the constructor leaves null.
/// </summary>
public class SHOW_MASTER_ACTION
{
    public int ActionID;
    public BATTLE_CAMP Camp;
    public SHOW_MASTER_SKILL MasterSkill;

    public SHOW_MASTER_ACTION(int actionID, BATTLE_CAMP camp)
    {
        ActionID = actionID;
        Camp = camp;
    }
}
