/*
 * Plain data holder: a block index, a BattleDetailInfoProto from lanmetia, and an isBribe flag.
 */
using lanmetia;

public class C_BeliefFightEndRequest
{
	public C_BeliefFightEndRequest()
	{
	}

	public int index;

	public BattleDetailInfoProto battleInfo;

	public bool isBribe;
}
