/// <summary>
/// Transfer point occupant: the occupying guild's id and name.
/// </summary>
public class C_PlaneTransfer {
    public int occupyGuildID;
    public string occupyGuildName;
}
