/// <summary>
/// Reply to claiming a reward: result, type, id and the reward itself.
/// </summary>
public class C_TimesGetReward{
	public int result;
	 public int type;
	 public int id;

	 public C_Reward reward;
}
