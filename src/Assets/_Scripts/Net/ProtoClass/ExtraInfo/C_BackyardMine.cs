/*
 * Five plain data holders for backyard mines. The info object holds a time and a list of detail
 * entries. The detail entry is a class of its own. The upgrade, show-reward and get-reward objects
 * carry a result, a detail entry or item lists.
 */
using System.Collections.Generic;

public class C_BackYardMineInfo
{
	public C_BackYardMineInfo()
	{
	}
	
	public long getBackYardMineTime;
	public List<C_BackYardMineDetailInfo> backyardMineDetailList = new List<C_BackYardMineDetailInfo>();
}

public class C_BackYardMineDetailInfo
{
	public C_BackYardMineDetailInfo()
	{
	}

	public int backyardMineID;
	public int backyardMineType;
	public int level;
	public int curOutputNum;
}

public class C_BackYardMineUpgradeResponse
{
	public C_BackYardMineUpgradeResponse()
	{
	}

	public int result;

	public C_BackYardMineDetailInfo backYardMineDetailInfo;
}

public class C_BackYardMineShowRewardResponse
{
	public C_BackYardMineShowRewardResponse()
	{
	}

	public long nextGetMineTime;

	public List<C_Item> itemList = new List<C_Item>();
}

public class C_BackYardMineGetRewardResponse
{
	public C_BackYardMineGetRewardResponse()
	{
	}

	public int result;

	/// <summary>
	/// Unlike the other lists in this file, this one has no initializer and starts null.
	/// </summary>
	public List<C_Item> itemList;
}
