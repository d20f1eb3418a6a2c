/*
 * Stores a parent RetinueRecruitHUD, draw id and count through GetDrawCardResult. On click it
 * copies the id and count into ShopRewardRoot's static fields, then asks the parent to draw, so
 * GetDrawCardResult has to run first.
 */
using UnityEngine;

public class DrawCardRewardClick : MonoBehaviour
{
    public void OnClick()
    {
        ShopRewardRoot.drawCardID = drawCardID;
        ShopRewardRoot.drawCardTimes = drawCardTimes;
        theRecruitProp.OnDrawCardBtnClicked(drawCardID, drawCardTimes);
    }


    public void GetDrawCardResult(RetinueRecruitHUD parentProp, int cardID, int cardTimes)
    {
        theRecruitProp = parentProp;
        drawCardID = cardID;
        drawCardTimes = cardTimes;
    }
    
    public RetinueRecruitHUD theRecruitProp;
    
    public int drawCardID;
    
    public int drawCardTimes;
}
