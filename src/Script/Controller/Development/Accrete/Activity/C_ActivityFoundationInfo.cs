/*
 * Result code, activity ID, purchase flag and its upgrade reward items.
 */
using System.Collections.Generic;

public class C_ActivityFoundationInfo {
	public int result;
	public int mainID;
	public bool isBuy;
	public List<C_TLActivityUpgradeItem> itemList = new List<C_TLActivityUpgradeItem>();
}
