/*
 * Holds one recruit card pool: its display text, timing, free-draw and cost settings, and its
 * reward list. ToString puts the main fields and each reward id into one space-separated string.
 */
using System.Collections.Generic;

public class C_CardBagDetail {
    public int cardType;
    public string cardName;
    public string cardDescription;
    /// <summary>
    /// 月卡直接显示奖励
    /// </summary>
    public C_DrawCardReward weekCard;
    public long lastRecruitTime;
    public int freeRecruitTimes;
    public int vipLevel;
    public int consumeType;
    public int consumeOneTime;
    public int consumeTenTimes;
    public int sureTimes;

    public List<C_DrawCardReward> drawCardRewardList = new List<C_DrawCardReward>();

    public override string ToString()
    {
        string returnStr = "cardType = " + cardType + " cardName = " + cardName + " lastRecruitTime = "
        + lastRecruitTime + " freeRecruitTime = " + freeRecruitTimes + " sureTimes = " + sureTimes;
        // The list is created empty but is public, so if null is assigned the reward part is
        // skipped instead of read.
        if (drawCardRewardList != null)
        {
            returnStr += " drawCardRewardList.Count = " + drawCardRewardList.Count;
            for (int i = 0; i < drawCardRewardList.Count; i++)
            {
                returnStr += " " + drawCardRewardList[i].id;
            }
        }
        return returnStr;
    }


}
