/*
 * Plain data holder carrying a single int field, costLevel.
 */
using UnityEngine;

public class C_MysteryCaveRequest
{
	public C_MysteryCaveRequest()
	{
	}

	public int costLevel;
}
