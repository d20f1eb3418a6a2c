/*
 * Builds one GuildPanelBossTargetProp per boss in a C_UnionBossList, pairing props with list
 * entries by index. UpdateExistingProp refreshes the props without rebuilding them: it offers
 * every entry to every prop, and each prop keeps only the entry matching its cached bossID.
 */
using UnityEngine;

public class GuildPanelBossTargetPropRoot : UICustomPropRoot 
{

	public void ApplyInfo(C_UnionBossList result)
	{
		CreateProp(result.unionSingleBossInfoList.Count);
		for (int i = 0; i < customPropList.Count; ++i)
		{
			customPropList[i].GetComponent<GuildPanelBossTargetProp>().ApplyInfo(result.unionSingleBossInfoList[i]);
		}
	}

	public void UpdateExistingProp(C_UnionBossList result)
	{
		for (int i = 0; i < customPropList.Count; ++i)
		{
			for (int j = 0; j < result.unionSingleBossInfoList.Count; ++j)
			{
				customPropList[i].GetComponent<GuildPanelBossTargetProp>().UpdateInfo(result.unionSingleBossInfoList[j]);
			}
		}
	}
}
