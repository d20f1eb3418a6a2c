/*
 * Result code, new shop items, and the used and total refresh counts.
 */
using System.Collections.Generic;

public class C_RefreshShopResponse
{
	public int result;
	public List<C_Item> shopItemList;
	public int alreaqdyRefreshSopTimes;
	public int totalRefreshShopTimes;
}
