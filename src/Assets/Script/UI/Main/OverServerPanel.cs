/*
 * Clears every time label, then fills those whose battle id has a matching entry. The two entry
 * buttons send their requests behind the wait panel.
 */
using UnityEngine;

// 跨服: 各跨服玩法(按battleId)的开放时间, 进入巅峰竞技场或位面战场
public class OverServerPanel : MonoBehaviour
{
	public UILabel[] battleTimeLabels;	// 第i个对应battleId = i + 1

	public void HandleOverServerResponse(C_OverServerResponse response)
	{
		// Clearing first makes ids absent from the response show empty instead of old times.
		for (int i = 0; i < battleTimeLabels.Length; i++)
		{
			battleTimeLabels[i].text = string.Empty;
		}
		for (int i = 0; i < response.overServerItems.Count; i++)
		{
			C_OverServerItem item = response.overServerItems[i];
			// Ids outside 1 to the label count are ignored; id 1 fills label 0.
			if (item.id >= 1 && item.id <= battleTimeLabels.Length)
			{
				battleTimeLabels[item.id - 1].text = HelperTools.GetTimeString(item.beginTime) + " - " + HelperTools.GetTimeString(item.endTime);
			}
		}
	}

	public void OnPeakArenaBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendEnterPeakArena();
	}

	public void OnPlaneBattleBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendPlanesEnter();
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
