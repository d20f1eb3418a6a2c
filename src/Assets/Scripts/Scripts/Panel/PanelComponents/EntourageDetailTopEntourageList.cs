/*
 * Fills a fixed row of cells from a window of the player's formation that begins at startIndex. A
 * click on an unlocked cell switches the retinue detail panel to that formation slot. A slot is
 * unlocked only if it exists in the formation list and the player's reborn count reaches that
 * slot's threshold. startIndexCache maps cell indices back to formation slots for highlighting,
 * alert refresh and clicks.
 */
using UnityEngine;

// 随从详情顶部的出战随从列表: 每格显示一个阵位的随从, 未到转生次数的阵位上锁; 点击切换到该阵位的随从
public class EntourageDetailTopEntourageList : MonoBehaviour
{
	public GameObject[] slotRoots;
	public GeneralItem[] retinueItems;
	public GameObject[] lockedMarks;
	public GameObject[] highLights;
	public SingleAlertMark[] alertMarks;

	private int startIndexCache;

	public void ApplyInfoImple(int startIndex, int[] rebornTimesNeededToUnlockSlot)
	{
		startIndexCache = startIndex;
		C_PlayerInfo playerInfo = GameData.Instance.playerInfo;
		for (int i = 0; i < slotRoots.Length; i++)
		{
			int formationSlot = startIndex + i;
			// For example, startIndex 3 and i 1 give slot 4, which unlocks if the formation has
			// more than 4 entries and rebornTimes is at least rebornTimesNeededToUnlockSlot[4].
			// The Count test runs first, so the threshold array is only indexed for slots that
			// exist.
			bool unlocked = formationSlot < playerInfo.retinueFormationList.Count && playerInfo.rebornTimes >= rebornTimesNeededToUnlockSlot[formationSlot];
			int retinueID = unlocked ? playerInfo.retinueFormationList[formationSlot].retinueID : 0;
			lockedMarks[i].SetActive(!unlocked);
			retinueItems[i].gameObject.SetActive(retinueID > 0);
			if (retinueID > 0)
			{
				retinueItems[i].ApplyInfo(playerInfo.GetRetinue(retinueID));
			}
			ApplyAlert(i, retinueID);
			UIEventListener.Get(slotRoots[i]).onClick = OnSlotClicked;
		}
	}

	void ApplyAlert(int index, int retinueID)
	{
		C_Retinue retinue = GameData.Instance.playerInfo.GetRetinue(retinueID);
		// GetRetinue runs even for ID 0, but its result is read only when the ID is positive.
		alertMarks[index].ApplyInfo(retinueID > 0 && (retinue.canAwake || retinue.canRaise));
	}

	public void UpdateHighLight(int formationSlot)
	{
		for (int i = 0; i < highLights.Length; i++)
		{
			highLights[i].SetActive(startIndexCache + i == formationSlot);
		}
	}

	public void UpdateAlertOnSingleRetinue()
	{
		int index = UIMain.Instance.theRetinueDetailPanel.operatingFormationSlot - startIndexCache;
		if (index >= 0 && index < alertMarks.Length)
		{
			ApplyAlert(index, UIMain.Instance.theRetinueDetailPanel.OperatingRetinueCache.ItemID);
		}
	}

	void OnSlotClicked(GameObject go)
	{
		int index = System.Array.IndexOf(slotRoots, go);
		// Clicks on objects not in slotRoots, or on locked cells, are ignored.
		if (index < 0 || lockedMarks[index].activeSelf)
		{
			return;
		}
		int formationSlot = startIndexCache + index;
		int retinueID = GameData.Instance.playerInfo.retinueFormationList[formationSlot].retinueID;
		UIMain.Instance.theRetinueDetailPanel.SetRecentOperatingFormationSlot(formationSlot);
		// An empty slot opens the panel with a new, empty C_Retinue.
		UIMain.Instance.theRetinueDetailPanel.ApplyInfo(retinueID > 0 ? GameData.Instance.playerInfo.GetRetinue(retinueID) : new C_Retinue());
	}
}
