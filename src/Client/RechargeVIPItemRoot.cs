/*
 * Builds the list of recharge entries by cloning a hidden template prop once per entry in
 * RechargeConfigManager.rechargeConfigDic, and tracks the clones so the next ApplyInfo can destroy
 * them first. It also forwards the month-card visibility and expiry data to three fixed month-card
 * props, which are not part of the cloned list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RechargeVIPItemRoot : MonoBehaviour {
	public GameObject vipItemRoot;

	public RechargeVIPItemProp theRechargeVIPItemProp;

    public RechargeVIPItemProp theMonthCardInfo;
    public RechargeVIPItemProp theLuxuryMonthCardInfo;
    public RechargeVIPItemProp theLifeLongMonthCardInfo;
    /// <summary>
    /// Clones created by the last ApplyInfo; only Clear empties it.
    /// </summary>
    private List<GameObject> rechargeVIPItemList = new List<GameObject>();

    public void ApplyInfo()
    {
        Clear();
        int itemIndex = 0;

        foreach(KeyValuePair<int, RechargeConfigManager.RechargeConfig> kvp in RechargeConfigManager.rechargeConfigDic)
        {
			// The template is switched on briefly so that each clone is created active, then
			// switched off again so that the template itself does not appear in the grid.
			theRechargeVIPItemProp.gameObject.SetActive(true);

			GameObject vipItemProp = (GameObject)Instantiate(theRechargeVIPItemProp.gameObject);
			vipItemProp.transform.parent = vipItemRoot.transform;
			// Scale and rotation are copied from the template after reparenting, because assigning
			// transform.parent keeps world values rather than local ones.
			vipItemProp.transform.localScale = theRechargeVIPItemProp.transform.localScale;
			vipItemProp.transform.localRotation = theRechargeVIPItemProp.transform.localRotation;
			vipItemProp.name = "VIPItem" + itemIndex;
            RechargeVIPItemProp vipItemPropScript = vipItemProp.GetComponent<RechargeVIPItemProp>();
            // The index sets both the clone's name and its icon, so the entries keep the
            // dictionary's enumeration order.
            vipItemPropScript.ApplyInfo(kvp.Value, itemIndex);
            rechargeVIPItemList.Add(vipItemProp);

            theRechargeVIPItemProp.gameObject.SetActive(false);
            itemIndex++;
        }

        vipItemRoot.GetComponent<UIGrid>().repositionNow = true;//强制排序生效
    }
    public void SetMonthCardVisibility(bool inputVisibility)
    {
        theMonthCardInfo.gameObject.SetActive(inputVisibility);
        theLuxuryMonthCardInfo.gameObject.SetActive(inputVisibility);
        theLifeLongMonthCardInfo.gameObject.SetActive(inputVisibility);
    }

    public void MonthCardInfo()
    {
        Debug.Log(GameData.Instance.playerInfo.vipMonthInfoList.Count);
        // Card ids 1, 2 and 3 go to the plain, luxury and lifelong props; any other id is ignored.
        for (int i=0;i< GameData.Instance.playerInfo.vipMonthInfoList.Count;i++)
        {
            if ( GameData.Instance.playerInfo.vipMonthInfoList[i].id == 1)
            {
                theMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[i].vipLastDate);
            }
            else if (GameData.Instance.playerInfo.vipMonthInfoList[i].id == 2)
            {
                theLuxuryMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[i].vipLastDate);
            }
            else if (GameData.Instance.playerInfo.vipMonthInfoList[i].id == 3)
            {
                theLifeLongMonthCardInfo.MonthCardRefresh(GameData.Instance.playerInfo.vipMonthInfoList[i].vipLastDate);
            }
        }
    }
   
    private void Clear()
    {
        for (int i = 0; i < rechargeVIPItemList.Count; i++)
        {
            // Detaching comes before Destroy because Destroy takes effect only at the end of the
            // frame, so the grid could otherwise still lay out the dying clones.
            rechargeVIPItemList[i].transform.parent = null;
            Destroy(rechargeVIPItemList[i]);
        }
        rechargeVIPItemList.Clear();
    }
}
