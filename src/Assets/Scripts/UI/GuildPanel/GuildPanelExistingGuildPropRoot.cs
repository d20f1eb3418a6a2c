/*
 * Sorts guild summaries by level, highest first, and hands them to the VellaVexPropRoot base. On
 * an apply confirmation it walks the node chain from firstNode, collects every prop, and tells
 * each one to redraw. The walk stops at a null link or on returning to firstNode.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelExistingGuildPropRoot : VellaVexPropRoot
{
	public void ApplyInfo(List<C_UnionSummary> inputInfoList)
	{
		// Sorts the caller's list in place before it is copied to an array.
		inputInfoList.Sort(SortByGuildLevel);
		ApplyInfo(inputInfoList.ToArray());
	}

	public void OnUnionApplyServerConfirmed(C_UnionApplyResponse response)
	{
		List<VellaVexProp> propList = new List<VellaVexProp>();
		VellaVexPropNode tempNode = this.firstNode;
		propList.AddRange(tempNode.propList);

		while (tempNode.nextNode != null
		       && tempNode.nextNode != this.firstNode)
		{
			tempNode = tempNode.nextNode;
			propList.AddRange(tempNode.propList);
		}

		for (int i = 0; i < propList.Count; ++i)
		{
			propList[i].GetComponent<GuildPanelExistingGuildProp>().OnUnionApplyServerConfirmed(response);
		}
	}

	public static int SortByGuildLevel(C_UnionSummary a, C_UnionSummary b)
	{
		// Negating the comparison gives descending order: levels 3 and 5 put 5 first. List.Sort is
		// not stable, so guilds of equal level may change order.
		return -a.unionLevel.CompareTo(b.unionLevel);
	}
}
