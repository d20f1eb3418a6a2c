/*
 * Result code, new opponent list, and the used and total refresh counts.
 */
using System.Collections.Generic;

public class C_RefreshOpponentResponse
{
	public int result;
	public List<C_OpponentInfo> opponentInfoList;
	public int alreadyRefreshedTimes;
	public int totalRefreshedTimes;
}
