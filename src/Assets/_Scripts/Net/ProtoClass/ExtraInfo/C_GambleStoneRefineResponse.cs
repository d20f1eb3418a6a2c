using System.Collections.Generic;

/// <summary>
/// Plain data holder: an int result and a C_MysteryStoneInfo list that starts null.
/// </summary>
public class C_GambleStoneRefineResponse
{
	public C_GambleStoneRefineResponse()
	{
	}

	public int result;

	public List<C_MysteryStoneInfo> msInfos;
}
