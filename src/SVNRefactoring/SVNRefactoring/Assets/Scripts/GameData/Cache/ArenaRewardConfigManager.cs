/*
 * Loads arena reward rows into a static dictionary when Init runs, then hands out the coin and
 * stone reward stored under a ranking key.
 */
using UnityEngine;
using System.Collections.Generic;
using m;

public class ArenaRewardConfigManager : ProtoBase
{
	public static Dictionary<int, ArenaRewardConfig> arenaRewardConfigDic = new Dictionary<int, ArenaRewardConfig> ();

	public static void Init ()
	{
		ReadData ();
	}
	
	private static void ReadData ()
	{
		List<m.ArenaRewardConfig> mList = LoadPoto<m.ArenaRewardConfig>("ArenaRewardConfig");
		for (int i = 0; i < mList.Count; i++) {
			m.ArenaRewardConfig mStage = mList[i];
			ArenaRewardConfig item = new ArenaRewardConfig (mStage);
			// Keys are the zero-based load position, not s.Ranking, so rows with equal rankings
			// cannot collide and lookups go by row order.
			arenaRewardConfigDic.Add (i, item);
		}
	}
	
	/// <summary>
	/// Looks up by that position, so 0 returns the first loaded row. A miss logs an error and
	/// returns a new config whose fields are all zero.
	/// </summary>
	public static ArenaRewardConfig GetArenaRewardConfig (int ranking)
	{
		if (arenaRewardConfigDic.ContainsKey (ranking)) {
			return arenaRewardConfigDic [ranking];
		}

		Debug.LogError ("GetArenaRewardConfig failed ID = " + ranking);
		return new ArenaRewardConfig ();
	}
	
	public class ArenaRewardConfig
	{
		public int ranking;
		public int arenaCoin;
		public int raiseStone;
		
		public ArenaRewardConfig (m.ArenaRewardConfig s)
		{
			this.ranking = s.Ranking;
			this.arenaCoin = s.ArenaCoin;
			this.raiseStone = s.RaiseStone;
		}
		
		public ArenaRewardConfig ()
		{
			
		}
	}
}
