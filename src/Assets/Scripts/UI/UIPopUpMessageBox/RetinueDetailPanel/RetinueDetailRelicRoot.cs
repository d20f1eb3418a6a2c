/*
 * Fills the retinue's relic slots by position from its relic id list, looking each relic up in the
 * player's data. Slots past the list's end get null, and a null retinue hides the whole root.
 */
using UnityEngine;
using System.Collections.Generic;

public class RetinueDetailRelicRoot : MonoBehaviour 
{
	public List<RetinueDetailRelicSlot> relicSlotList;

	public void ApplyInfo(C_Retinue inputInfo)
	{
		if(inputInfo != null)
		{
			for(int i = 0; i < relicSlotList.Count; i++)
			{
				// Slot ids are 1-based, so the first slot is 1, and each is set before ApplyInfo
				// runs on that slot.
				relicSlotList[i].slotID = i + 1;
				if(i < inputInfo.relicList.Count)
				{
					C_Relic relic = GameData.Instance.playerInfo.GetRelic(inputInfo.relicList[i]);
					relicSlotList[i].ApplyInfo(relic);
				}
				else
				{
					relicSlotList[i].ApplyInfo(null);
				}
			}
		}
		else
		{
			this.gameObject.SetActive(false);
		}
	}
}
