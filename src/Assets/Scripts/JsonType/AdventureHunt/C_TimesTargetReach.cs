/*
 * Target lists split into peak, personal and server groups, each starting empty.
 */
using System.Collections.Generic;

public class C_TimesTargetReach{
	public List<C_TimesTargetItem> peakItemList = new List<C_TimesTargetItem>();
	public List<C_TimesTargetItem> personalItemList = new List<C_TimesTargetItem>();
	public List<C_TimesTargetItem> serverItemList  = new List<C_TimesTargetItem>();
}
