/*
 * Plain data holder: result, a stone change list that starts null, an ore count and apartNum.
 */
using System.Collections.Generic;

public class C_MysteryStoneOneBtnApartResultResponse
{
	public C_MysteryStoneOneBtnApartResultResponse()
	{
	}

	public int result;

	public List<C_MysteryStoneInfo> changeInfoList;

	public int mysteryStoneOreNum;

	public int apartNum;
}
