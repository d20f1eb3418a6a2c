/*
 * Holds a card draw result and turns each drawn reward into a C_Item, either directly or, for
 * fragments, as the crack item named in the equipment or retinue config.
 */
using System.Collections.Generic;

public class C_DrawCardResponse
{
    public int result;
    public long lastRecruitTime;
    public int freeRecruitTimes;
    public int sureTimes;
    public List<C_DrawCardReward> drawCardRewardList;
    public C_DrawCardResponse()
    {
        drawCardRewardList = new List<C_DrawCardReward>();
    }
}

public class C_DrawCardReward
{
    public int id;
    public int type;
    public int amount;
    public bool isFragMent;
    public C_Item GetCItemVersion()
    {
        C_Item item = new C_Item();
        item.ItemID = id;
        item.Num = amount;
        item.type = type;
        return item;
    }
    /// <summary>
    /// For fragments, ID and Num come from the config, not from this reward. For example, a type 7
    /// fragment becomes a type 2 item whose ID and Num come from that retinue's config. A fragment
    /// whose type is neither 6 nor 7 returns a new C_Item with none of ID, Num or type set. A
    /// reward that is not a fragment is copied through GetCItemVersion.
    /// </summary>
    public C_Item GetCItemCrackVersion()
    {
        C_Item item = new C_Item();
        if (isFragMent)
        {
            if (type == 6)
            {
                EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(id);
                item.ItemID = config.crackID;
                item.Num = config.needCrackNum;
                item.type = 1;
            }
            if (type == 7)
            { 
                RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(id);
                item.ItemID = config.relatedCrackNumID;
                item.Num = config.needCrackNum;
                item.type = 2;
            }
        }
        else { 
            item = GetCItemVersion();
        }
        return item;
    }
}
