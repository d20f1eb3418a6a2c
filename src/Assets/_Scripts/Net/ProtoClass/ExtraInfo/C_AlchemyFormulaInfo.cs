/*
 * Plain data holder for one formula: three ints and a C_Item list that starts empty.
 */
using System.Collections.Generic;

public class C_AlchemyFormulaInfo
{
	public C_AlchemyFormulaInfo()
	{
	}

	public int ID;

	public int increaseType;

	public int increateNum;

	public List<C_Item> needItemList = new List<C_Item>();
}
