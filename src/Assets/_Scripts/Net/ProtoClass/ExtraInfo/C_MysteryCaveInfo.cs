/*
 * Plain data holder for the cave state: remaining turns and days, a double, the level, a long
 * countdown, and tool and item lists that start empty.
 */
using System.Collections.Generic;

public class C_MysteryCaveInfo
{
	public C_MysteryCaveInfo()
	{
	}

	public int turnRemain;

	public int dayRemain;

	public double advanceExp;

	public int curLevel;

	public long countDown;

	public List<C_Tool> toolList = new List<C_Tool>();

	public List<C_ActivityItem> itemList = new List<C_ActivityItem>();
}
