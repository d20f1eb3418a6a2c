/*
 * Passes each tool in the list to the view at the same index, so the array needs at least as many
 * entries as the list.
 */
using UnityEngine;

public class EnchantingRockCaveExplorationPropRoot : MonoBehaviour
{
	public EnchantingRockCaveExplorationItemProp[] mysteryCaveItemTool;

	public void ApplyInfo(System.Collections.Generic.List<C_Tool> toolList, bool isInit)
	{
		for (int i = 0; i < toolList.Count; i++)
		{
			if (mysteryCaveItemTool[i] != null)
			{
				mysteryCaveItemTool[i].ApplyInfo(toolList[i], isInit);
			}
		}
	}
}
