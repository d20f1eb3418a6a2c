/*
 * Remembers the slot ID it was opened for and passes filter and refresh calls on to its package
 * root. The return button goes back to the previous UI state.
 */
using UnityEngine;

// 为随从的某个圣物槽选择圣物的背包界面; 只列出该部位的圣物
public class RelicPackagePanel : MonoBehaviour
{
	public RPPanelRelicPackageRoot theRelicPackageRoot;

	/// <summary>
	/// Read back through SlotIDCache when a relic in this list is clicked.
	/// </summary>
	private int slotIDCache;
	public int SlotIDCache { get { return slotIDCache; } }

	public void ApplyInfo(int inputSlotID)
	{
		slotIDCache = inputSlotID;
		theRelicPackageRoot.ApplyInfo(inputSlotID);
	}

	public void ApplyRecentFilter()
	{
		theRelicPackageRoot.ApplyRecentFilter();
	}

	public void SimplyRefreshTargetInstID(int targetInstID)
	{
		theRelicPackageRoot.SimplyRefreshTargetInstID(targetInstID);
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
