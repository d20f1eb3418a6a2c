/*
 * Result code and a summary list of unions.
 */
using System.Collections.Generic;

public class C_UnionListResponse
{
	public int result;
	public List<C_UnionSummary> unionSummaryList;
}
