/// <summary>
/// Plain data holder pairing an int result with a C_Reward and two IDs.
/// </summary>
public class C_ActivitySingleChargeGetRewardResponse
{
	public C_ActivitySingleChargeGetRewardResponse()
	{
	}

	public int result;

	public C_Reward reward;

	public int mainID;

	public int activityID;
}
