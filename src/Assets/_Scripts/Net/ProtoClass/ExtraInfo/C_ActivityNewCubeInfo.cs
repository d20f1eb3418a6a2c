/*
 * Plain data holder for the cube activity: a draw flag, times kept as strings, point counters and
 * an item list that starts empty.
 */
using System.Collections.Generic;

public class C_ActivityNewCubeInfo
{
	public C_ActivityNewCubeInfo()
	{
	}

	public int mainID;

	public bool canDraw;

	public string drawBeginTime;

	public string startTime;

	public string endTime;

	public int drawNum;

	public int curPt;

	public List<C_ActivityNewCubeItem> itemList = new List<C_ActivityNewCubeItem>();
}
