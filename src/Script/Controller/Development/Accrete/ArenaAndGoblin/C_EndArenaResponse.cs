/*
 * Result code, opponent and both ranks, plus the new opponent list.
 */
using System.Collections.Generic;

public class C_EndArenaResponse {
	public int result;
	public int opponentID;
	public int opponentRank;
	public int playerRank;
	public List<C_OpponentInfo> opponentInfoList;
}
