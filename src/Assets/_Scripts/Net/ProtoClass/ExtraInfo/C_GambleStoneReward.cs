/// <summary>
/// Pairs one C_Item with one C_MysteryStoneInfo; both start null.
/// </summary>
public class C_GambleStoneReward
{
	public C_GambleStoneReward()
	{
	}

	public C_Item mysteryStoneOreItem;

	public C_MysteryStoneInfo mysteryStoneInfo;
}
