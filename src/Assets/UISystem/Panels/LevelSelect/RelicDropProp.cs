/*
 * Fills one slot per relic drop string and builds each relic from the first two colon fields as
 * type and rank. It keeps the list so that clicking a slot opens the relic detail with that
 * entry's full string.
 */
using UnityEngine;
using System.Collections.Generic;

// 关卡可能掉落的圣物("类型:品质:星级范围"), 点击查看掉落圣物的说明
public class RelicDropProp : MonoBehaviour
{
	public GeneralItem[] relicItems;

	private List<string> relicDropInfoCache = new List<string>();

	public void ApplyInfo(List<string> inputRelicDropInfoList)
	{
		gameObject.SetActive(true);
		relicDropInfoCache = inputRelicDropInfoList;
		for (int i = 0; i < relicItems.Length; i++)
		{
			if (i < inputRelicDropInfoList.Count)
			{
				// For example, "3:2:…" gives type 3 and rank 2; later fields are not read here.
				string[] s = inputRelicDropInfoList[i].Split(':');
				C_Relic relic = new C_Relic();
				relic.type = System.Convert.ToInt32(s[0]);
				relic.rank = System.Convert.ToInt32(s[1]);
				relicItems[i].gameObject.SetActive(true);
				relicItems[i].skipOnClick = true;
				relicItems[i].ApplyInfo(relic);
			}
			else
			{
				relicItems[i].Hide();
			}
		}
	}

	public void OnRelicItemClicked(int index)
	{
		UIMain.Instance.theRelicDetailPopUp.PopUp(relicDropInfoCache[index]);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
