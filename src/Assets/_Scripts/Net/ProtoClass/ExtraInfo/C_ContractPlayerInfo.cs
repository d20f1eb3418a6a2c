/// <summary>
/// Plain data holder for one contract participant: identity, counters, contract state flags, and
/// long times for cancel, offline and signing.
/// </summary>
public class C_ContractPlayerInfo
{
	public C_ContractPlayerInfo()
	{
	}

	public int playerID;

	public string playerName;

	public int reborns;

	public int rechargeTimes;

	public int provideDiamond;

	public int contractLevel;

	public bool isContract;

	public long cancelTime;

	public long offLineTime;

	public bool isApproved;

	public int contractID;

	public long signTime;

	public bool inGame;

	public int vipLevel;
}
