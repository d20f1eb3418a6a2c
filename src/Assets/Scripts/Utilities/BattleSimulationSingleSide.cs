/*
 * Places retinues on a fixed array of cells whose index is the formation position. Both Init
 * overloads first reset every cell to empty with Init(-1, -1) and set its position ID. They then
 * fill cells from the list, skipping entries with an out-of-range position or a non-positive
 * retinue ID. The formation overload reads rank from the player's own retinues, while the arena
 * overload takes rank and the other info from each entry.
 */
using UnityEngine;
using System.Collections.Generic;

// 竞技模拟中的一方: 10个阵位的随从(下标即formationID)与主角
public class BattleSimulationSingleSide : MonoBehaviour
{
	public BattleSimulationSingleRetinue[] retinues;
	public BattleSimulationPlayerProp thePlayerProp;

	// 己方阵容(战斗前)
	public void Init(List<C_RetinueFormation> inputFormationList)
	{
		for (int i = 0; i < retinues.Length; i++)
		{
			retinues[i].thisRetinuePositionID = i;
			retinues[i].Init(-1, -1);
		}
		for (int i = 0; i < inputFormationList.Count; i++)
		{
			int position = inputFormationList[i].formationID;
			int retinueID = inputFormationList[i].retinueID;
			if (position >= 0 && position < retinues.Length && retinueID > 0)
			{
				retinues[position].Init(retinueID, GameData.Instance.playerInfo.GetRetinue(retinueID).rank);
			}
		}
	}

	// 带血量的阵容(对手或战斗回放)
	public void Init(List<C_ArenaRetinueInfo> inputRetinueInfoList)
	{
		for (int i = 0; i < retinues.Length; i++)
		{
			retinues[i].thisRetinuePositionID = i;
			retinues[i].Init(-1, -1);
		}
		for (int i = 0; i < inputRetinueInfoList.Count; i++)
		{
			C_ArenaRetinueInfo info = inputRetinueInfoList[i];
			if (info.formationID >= 0 && info.formationID < retinues.Length && info.retinueID > 0)
			{
				retinues[info.formationID].Init(info.retinueID, info.rank);
				// The second call passes the whole entry, after the ID and rank have been set.
				retinues[info.formationID].Init(info);
			}
		}
	}

	public List<int> GetRecetnShowingRetinueList()
	{
		List<int> retinueIDList = new List<int>();
		for (int i = 0; i < retinues.Length; i++)
		{
			// Only occupied cells are listed, in position order.
			if (retinues[i].retinueIDCache > 0)
			{
				retinueIDList.Add(retinues[i].retinueIDCache);
			}
		}
		return retinueIDList;
	}

	public void SetDeadMarks(List<int> inputDeadPositionList)
	{
		for (int i = 0; i < inputDeadPositionList.Count; i++)
		{
			// Out-of-range positions are ignored, and a repeated position marks the same cell
			// again.
			if (inputDeadPositionList[i] >= 0 && inputDeadPositionList[i] < retinues.Length)
			{
				retinues[inputDeadPositionList[i]].SetDeadMark();
			}
		}
	}
}
