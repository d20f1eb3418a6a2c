/*
 * The list of items whose counts changed during hang-up.
 */
using System.Collections.Generic;

public class C_HangUpItemNumChange {

	public List<C_Item> itemList;
}
