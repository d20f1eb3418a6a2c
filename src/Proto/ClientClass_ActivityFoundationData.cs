using System.Collections.Generic;

// Client structures that the ClientClass part beside this file uses for the foundation activity and
// the survivor trial.

public class C_ActivityFoundationNumProto
{
	public int result;
	public List<C_TLActivityUpgradeItem> itemList = new List<C_TLActivityUpgradeItem>();
	public int mainID;
	public int totalBuyNum;
	public bool isBuy;
}

// The result code of a survivor trial begin that lets the battle start.
public enum C_SurvivorBegin
{
	RIGHT = 0,
}
