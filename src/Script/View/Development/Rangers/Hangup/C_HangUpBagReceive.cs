/*
 * Result code, items, gold and experience received from the hang-up bag.
 */
using System.Collections.Generic;

public class C_HangUpBagReceive 
{
	public int result;
	public List<C_Item> itemList;
	public double gold;
	public double exp;
}
