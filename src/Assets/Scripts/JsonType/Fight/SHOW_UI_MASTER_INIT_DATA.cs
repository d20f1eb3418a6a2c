/// <summary>
/// Initial UI state for a master: its camp and energy.
/// </summary>
public class SHOW_UI_MASTER_INIT_DATA
{
    public BATTLE_CAMP Camp;
    public int Energy;

    public SHOW_UI_MASTER_INIT_DATA(BATTLE_CAMP camp, int energy)
    {
        Camp = camp;
        Energy = energy;
    }
}
