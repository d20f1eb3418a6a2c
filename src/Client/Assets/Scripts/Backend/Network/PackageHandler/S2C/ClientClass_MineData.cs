using System.Collections.Generic;

// Client structures that the ClientClass part beside this file (2_398_MineProto.cs) builds from the
// mine, melt and rebirth messages, and the item types that the melt result overrides.

public class C_MineInfo
{
	public int level;
	public int mineTimes;
	public int todayMineTimes;
}

public class C_MineResponse
{
	public int result;
	public int mineTimes;
	public double gold;
	public int level;
	public int accumulatedTimes;
	public List<C_MineDetail> mineDetailList = new List<C_MineDetail>();
}

public class C_MineDetail
{
	public long time;
	public int critValue;
	public int luckValue;
	public List<C_Item> itemList = new List<C_Item>();
}

public class C_ResetMinerResponse
{
	public int result;
	public int battleTimes;
}

public class C_MeltResponse
{
	public int result;
	public List<C_Item> itemList = new List<C_Item>();
}

public class C_RebirthResponse
{
	public int result;
	public List<C_RebirthItem> rebirthItemList = new List<C_RebirthItem>();
	public List<C_Item> getItemList = new List<C_Item>();
	public double gold;
	public double energy;
	public double runeMana;
}

// The item types (C_Item.type) whose numbers a melt result carries apart: the energy crystal and the rune
// mana, as the item screen (GeneralItem) draws them (CrystalIcon, RuneEnergy).
public enum itemType
{
	energyCrystal = 9,
	runeMana = 14,
}
