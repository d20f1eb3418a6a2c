/*
 * Plain data holder: an int result plus lists of C_BeliefGoResult and
 * C_BeliefUpgradeStructureResponse entries, both starting empty.
 */
using System.Collections.Generic;

public class C_BeliefTravelResult
{
	public C_BeliefTravelResult()
	{
	}

	public int result;

	public List<C_BeliefGoResult> beliefGoResultList = new List<C_BeliefGoResult>();

	public List<C_BeliefUpgradeStructureResponse> beliefUpgradeStructureList = new List<C_BeliefUpgradeStructureResponse>();
}
