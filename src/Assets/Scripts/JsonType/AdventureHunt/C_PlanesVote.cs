/*
 * Vote round state: candidate planes, end time, voteValue, and whether the player already voted.
 */
using System.Collections.Generic;

public class C_PlanesVote {
    public List<C_PlaneVoteInfo> planesVoteInfoList = new List<C_PlaneVoteInfo>();
    public long endTime;
    public int voteValue;//投票列最大值
    public bool haveVoted;
}
