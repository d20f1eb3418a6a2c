/// <summary>
/// Result code and the wanted reward entry it refers to.
/// </summary>
public class C_WantedDamageReward {
    public int result;
    public C_WantedReward reward;
}
