/*
 * Fills a row of pot props from a black-market result, matching props to entries of hitItemList by
 * position and recording each prop's slot index.
 */
using UnityEngine;
using System.Collections.Generic;
public class BlackMarketeerRewardPropRoot : MonoBehaviour
{
    //*** meta ***//
    //*** public ***//
    public GameObject blackMarketeerItemRoot;
    public BlackMarketeerRewardItemProp blackMarketeerItemTemplate;
    public List<BlackMarketeerRewardItemProp> blackMarketeerRewardItemPropList = new List<BlackMarketeerRewardItemProp>();

    //*** private ***//
    //*** cache ***//
    //*** life circle ***//
    public void ApplyInfo(C_BlackMarketInfo result)
    {
        // blackMarketeerRewardItemPropList must hold at least as many props as hitItemList has
        // entries, or the indexer throws; any extra props keep their old state.
        for (int index = 0; index < result.hitItemList.Count; index++)
        {
            BlackMarketeerRewardItemProp tempProp = blackMarketeerRewardItemPropList[index];
            tempProp.ApplyInfo(result.hitItemList[index], index);
            tempProp.slotIndexCache = index;
        }

    }
    /// <summary>
    /// When isHitPot is false every prop goes through CapturePotReward; otherwise it goes through
    /// the hit-pot ApplyInfo. Both pass the slot index on, so slotIndexCache is set inside them.
    /// </summary>
    public void ApplyInfo(C_BlackMarketInfo result,bool isHitPot)
    {
        for (int index = 0; index < result.hitItemList.Count; index++)
        {
            BlackMarketeerRewardItemProp tempProp = blackMarketeerRewardItemPropList[index];
            if (!isHitPot)
            {
                tempProp.CapturePotReward(result.hitItemList[index], index);
            }
            else
            {
                tempProp.ApplyInfo(result.hitItemList[index], index, isHitPot);
            }
            
        }
    }
    //*** private ***//
    private Vector3 GetSinglePotLocalPositionFromResolution(int inputNo)
    {
        
        return Vector3.zero;
    }
}
