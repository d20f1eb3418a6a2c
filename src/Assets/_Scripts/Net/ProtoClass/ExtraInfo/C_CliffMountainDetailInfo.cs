/*
 * Plain data holder for one mountain: ID, open flag, a long time, a key and a mine list that
 * starts empty.
 */
using System.Collections.Generic;

public class C_CliffMountainDetailInfo
{
	public C_CliffMountainDetailInfo()
	{
	}

	public int ID;

	public bool isOpen;

	public long freeTime;

	public int key;

	public List<C_CliffMountainMineInfo> cliffMountainMineInfoList = new List<C_CliffMountainMineInfo>();
}
