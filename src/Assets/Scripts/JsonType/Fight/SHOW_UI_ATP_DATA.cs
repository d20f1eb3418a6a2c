/// <summary>
/// UI record of a Set, its camp and a float Pos.
/// </summary>
public class SHOW_UI_ATP_DATA
{
    public int Set;
    public BATTLE_CAMP Camp;
    public float Pos;
}
