/*
 * Plain data holder: an int result, a C_BeliefGoResult and an item list.
 */
using System.Collections.Generic;

public class C_BeliefFightEndResponse
{
	public C_BeliefFightEndResponse()
	{
	}

	public int result;

	public C_BeliefGoResult stepInBlock;

	public List<C_Item> itemList = new List<C_Item>();
}
