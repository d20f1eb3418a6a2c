/*
 * Plain data holder: a long time value and a formula list that starts empty.
 */
using System.Collections.Generic;

public class C_AlchemyInfo
{
	public C_AlchemyInfo()
	{
	}

	public long nextFreeTime;

	public List<C_AlchemyFormulaInfo> formulaList = new List<C_AlchemyFormulaInfo>();
}
