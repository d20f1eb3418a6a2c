/*
 * Result code and the arena formation list after a change.
 */
using System.Collections.Generic;

public class C_ArenaFormationChangeResponse 
{
	public int result;
	public List<C_RetinueFormation> retinueFormationList;
}
