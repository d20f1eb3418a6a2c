/*
 * Drives one black-market pot slot. ApplyInfo caches a C_SecretStoreItem, and ShowPotInfo then
 * chooses between the pot, the broken pot, the item, a price and a status text. That choice
 * depends on whether the item is sold, whether costType marks it as the NPC's, and its cost. A hit
 * on an unsold pot flies the hammer sprite from a start marker onto the pot, and EndAnimationEvent
 * then sends the hit request. A capture asks for confirmation first, then sends a capture request.
 * Static fields carry the sending slot and the hit and capture flags across every slot instance,
 * so only the slot whose index matches the sending slot pops the reward when the answer is
 * applied.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BlackMarketeerRewardItemProp : MonoBehaviour
{
    //*** meta ***//
    //*** public ***//
    public GameObject dialogboxLeftRoot;
    public GameObject dialogboxRightRoot;
    public UISprite potIcon;
    public UISprite brokenPotIcon;
    public UISprite npcIcon;
    public UILabel itemStatusLabel;
    public UISprite gemIconSprite;

    /// <summary>
    /// itemInfo displays the pot's content once it is sold. rewardScaleItem receives the same item
    /// whenever a reward pops on this slot.
    /// </summary>
    public GeneralItem itemInfo;
    public GeneralItem rewardScaleItem;
    public UISprite hammerSprite;
    //*** private ***//
    //*** cache ***//
    private int relatedItemIDCache;
    private int storeItemIDCache;
    private bool isSoldCache;
    private bool isNpcItem;//npc物品 还是 玩家砸出物品
    /// <summary>
    /// Static, so every pot slot shares it. It is set to a slot index when a hit or capture request
    /// goes out. It is reset to -1 once the matching slot shows the reward, so a later ApplyInfo on
    /// any slot index of 0 or more no longer matches.
    /// </summary>
    private static int sentSlotIDCache;
    private long itemCostCache;
    private C_SecretStoreItem itemCache;
    public int slotIndexCache;
    /// <summary>
    /// Static. Only CapturePotReward sets it, right after its own ApplyInfo call has cleared it.
    /// CommitGetReward reads it.
    /// </summary>
    private static bool isCapturePot = false;
    public BlackMarketeerRewardPropRoot theBlackMarketRewardPropRoot;

    //  调数相关
    private static bool isGetNPCItem = false;

    /// <summary>
    /// Templates that PathToLine clones on every run: the player's or the NPC's start marker, and
    /// an end marker that records where the hammer sits.
    /// </summary>
    public GameObject startPositionNPCObj;
    public GameObject startPositionObj;
    public GameObject endPositionObj;
    private GameObject startObj;
    private GameObject endObj;

    public BlackMarketGetRewardToPreview theBlackMarketGetRewardToPreview;

    //*** life circle ***//  



    private static bool isPlayerHitPot = true;
    //ApplyInfo
    public void ApplyInfo(C_SecretStoreItem item, int slotIndex)
    {
        
        // Resets the slot to an intact pot without the gem icon and caches the item fields that
        // later clicks and requests read. It then lets ShowPotInfo redraw the slot and refreshes
        // the shared preview. A costType of 0 makes isNpcItem true.
        potIcon.gameObject.SetActive(true);
        brokenPotIcon.gameObject.SetActive(false);
        gemIconSprite.gameObject.SetActive(false);
        isSoldCache = item.isSold;
        isNpcItem = item.costType == 0 ? true : false;
        relatedItemIDCache = item.relatedItemID;
        storeItemIDCache = item.storeItemID;
        itemCostCache = item.cost;
        itemCache = item;
        slotIndexCache = slotIndex;
        ShowPotInfo();
        theBlackMarketGetRewardToPreview.Refresh();
        // Every plain ApplyInfo clears the capture flag, which only CapturePotReward sets again
        // afterwards.
        isCapturePot = false;
    }

    /// <summary>
    /// Applies the item first. On the NPC's pot it then hides the item and shows the pot with the
    /// next hit's price or the free label; npcPotID counts slots from 1, so slot index 0 matches
    /// npcPotID 1. On a sold pot whose index equals sentSlotIDCache, it also pops the reward and
    /// clears the sending slot.
    /// </summary>
    public void ApplyInfo(C_SecretStoreItem item, int slotIndex,bool isHitPot)
    {
        ApplyInfo(item, slotIndex);
        if (GameData.Instance.playerInfo.blackMarketInfo.npcPotID == slotIndexCache + 1)
        {
            itemInfo.gameObject.SetActive(false);
            potIcon.gameObject.SetActive(true);
            // The label shows the cost of hit hitNum + 1, which is the next hit. For example,
            // hitNum 3 reads cost entry 4.
            if (GameData.Instance.playerInfo.blackMarketInfo.hitNum > BlackMarketConfigManager.GetBlackMarketFreeHitPotTimes())
            {
                gemIconSprite.gameObject.SetActive(true);
                itemStatusLabel.text = BlackMarketConfigManager.GetBlackMarketCostConfig(GameData.Instance.playerInfo.blackMarketInfo.hitNum + 1).ToString();
            }
            else
            {
                itemStatusLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.免费) + "[-]";
            }
        }

        if (isSoldCache)
        {
            C_Item tempItem = new C_Item();
            tempItem.ItemID = itemCache.storeItemID;
            tempItem.type = itemCache.type;
            tempItem.Num = itemCache.num;
            Debug.Log("发出罐子对应的 sentSlotIDCache ：" + sentSlotIDCache);
            Debug.Log("当前罐子对应的 slotIndexCache ：" + slotIndexCache);

            // Only the slot that sent the request hides its pot and pops the reward. Because
            // sentSlotIDCache is cleared right after, a later redraw of the same slot does not pop
            // the reward again.
            if (sentSlotIDCache == slotIndexCache)
            {
                potIcon.gameObject.SetActive(false);
                UIMain.Instance.theBlackMarketeerPanel.theRewardPopUp.PopUp(tempItem);
                rewardScaleItem.ApplyInfo(tempItem);
                sentSlotIDCache = -1;
            }
        }
        
    }

    /// <summary>
    /// Applies the same matching as the three-argument ApplyInfo, but for a capture answer. On the
    /// matching slot it shows a self-disappearing pop-up with the item and raises the baffle plate.
    /// One second later, DelayedCommitGetRewardAndHideInputBreaker lowers the plate and commits the
    /// reward.
    /// </summary>
    public void CapturePotReward(C_SecretStoreItem item, int slotIndex)
    {

        ApplyInfo(item, slotIndex);
        isCapturePot = true;
        if (isSoldCache)
        {
            C_Item tempItem = new C_Item();
            tempItem.ItemID = itemCache.storeItemID;
            tempItem.type = itemCache.type;
            tempItem.Num = itemCache.num;
            Debug.Log("发出罐子对应的 sentSlotIDCache ：" + sentSlotIDCache);
            Debug.Log("当前罐子对应的 slotIndexCache ：" + slotIndexCache);

            if (sentSlotIDCache == slotIndexCache)
            {
                List<C_Item> tempList = new List<C_Item>();
                tempList.Add(tempItem);
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(tempList);
                UIMain.Instance.ShowBafflePlate();
                StartCoroutine(DelayedCommitGetRewardAndHideInputBreaker());
                rewardScaleItem.ApplyInfo(tempItem);
                sentSlotIDCache = -1;
            }
        }
    }


    //ShowPotInfo
    private void ShowPotInfo()
    {
        // A sold NPC item with a positive cost shows the cost with its unit suffix and the item. A
        // sold NPC item with a cost of 0 shows the broken pot and no text. A sold player item with
        // cost 1 shows red status text and the item, and OnDespoilClick ignores taps in that
        // state. Any other cost on a player item shows the item with a capture prompt. An unsold
        // pot shows the pot with the next hit's price or the free label.
        if (isSoldCache)
        {
            npcIcon.gameObject.SetActive(true);
            if (isNpcItem)
            {
                npcIcon.spriteName = "MaleIcon";
                if (itemCache.cost>0)
                {
                    itemStatusLabel.text = itemCache.cost.ToString() + "钻";
                    ShowItem();
                }
                else
                {
                    itemStatusLabel.text = string.Empty;
                    potIcon.gameObject.SetActive(false);
                    brokenPotIcon.gameObject.SetActive(true);
                  
                }
                
            }
            else
            {
                brokenPotIcon.gameObject.SetActive(false);
                if (itemCache.cost == 1) {
                    itemStatusLabel.text = "[FF0000]" + LSCManager.GetLS(LSInfo.已夺取) + "[-]";
                    potIcon.gameObject.SetActive(false);
                    ShowItem();
                }
                else
                {
                    gemIconSprite.gameObject.SetActive(false);
                    npcIcon.spriteName = "FemaleIcon";
                    itemStatusLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.点击夺取) + "[-]";

                    ShowItem();
                }
                


            }
            

        }
        else
        {

            potIcon.gameObject.SetActive(true);
            itemInfo.gameObject.SetActive(false);
            // An unsold pot's price is read from entry hitNum + 1. For example, hitNum 2 reads
            // cost entry 3 and also turns on the gem icon.
            if (GameData.Instance.playerInfo.blackMarketInfo.hitNum >= BlackMarketConfigManager.GetBlackMarketFreeHitPotTimes())
            {
                gemIconSprite.gameObject.SetActive(true);
                itemStatusLabel.text = BlackMarketConfigManager.GetBlackMarketCostConfig(GameData.Instance.playerInfo.blackMarketInfo.hitNum+1).ToString();
            }
            else
            {
                itemStatusLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.免费) + "[-]";
            }
           
        }
    }

    /// <summary>
    /// Builds a C_Item from the cached store item (storeItemID, type and num), hands it to
    /// itemInfo, and hides the pot.
    /// </summary>
    private void ShowItem()
    {
        potIcon.gameObject.SetActive(false);
        C_Item yyyitem = new C_Item();
        yyyitem.ItemID = itemCache.storeItemID;
        yyyitem.type = itemCache.type;
        yyyitem.Num = itemCache.num;
        itemInfo.ApplyInfo(yyyitem);
    }

    //ClosePopUpReward
    public void ClosePopUpReward()
    {
        UIMain.Instance.theBlackMarketeerPanel.theRewardPopUp.Close();
    }

    /// <summary>
    /// Runs one second after CapturePotReward has raised the baffle plate. It lowers the plate and
    /// then calls CommitGetReward, which raises the plate again at its end.
    /// </summary>
    IEnumerator DelayedCommitGetRewardAndHideInputBreaker()
    {
        yield return new WaitForSeconds(1.0f);
        UIMain.Instance.HideBafflePlate();
        CommitGetReward();
    }
    //CommitGetReward
    public void CommitGetReward()
    {
        // Both paths fly the reward into the preview and close the reward pop-up.
        if (isCapturePot)
        {
            GetRewardItemFlyToPreviewRoot();
            ClosePopUpReward();
        }
        else {
            Debug.Log("确认");
        
            GetRewardItemFlyToPreviewRoot();
            ClosePopUpReward();
        }
        // Leaves the baffle plate shown. In this class, NPCHitPotAnimationEvent and
        // EndAnimationEvent are the methods that hide it.
        UIMain.Instance.ShowBafflePlate();
       
    }

    /// <summary>
    /// After a player hit (isGetNPCItem false), shows the left dialog box and starts the NPC's
    /// hammer on the NPC's pot through HitPotTurn. After a capture, it only lowers the baffle
    /// plate.
    /// </summary>
    public void NPCHitPotAnimationEvent()
    {
        if (isGetNPCItem==false) {
            dialogboxLeftRoot.SetActive(true);
            dialogboxRightRoot.SetActive(false);
            HitPotTurn();
        }
        else
        {
            UIMain.Instance.HideBafflePlate();
        }
    }

    public void HitPotTurn()
    {
        // npcPotID counts from 1, so npcPotID 4 selects list index 3. The hammer is found by the
        // child name HammerIcon, and nothing happens if no such child exists.
        GameObject go = theBlackMarketRewardPropRoot.blackMarketeerRewardItemPropList[GameData.Instance.playerInfo.blackMarketInfo.npcPotID - 1].gameObject;
        Transform Transgo = go.transform.Find("HammerIcon");
        if (Transgo)
        {
            Transgo.gameObject.SetActive(true);
            // Clearing the shared flag makes the next EndAnimationEvent redraw the pot and swap
            // the dialog boxes instead of sending a hit request.
            isPlayerHitPot = false;
            Transgo.gameObject.GetComponent<Animation>().Play();
        }
    }


    private IEnumerator TurnNPCHitPot()
    {
        yield return new WaitForSeconds(1.0f);
        dialogboxRightRoot.SetActive(true);
        dialogboxLeftRoot.SetActive(false);

    }

    //if btn clicked


    public void OnDespoilClick()
    {
       
        // Only a sold item whose costType is not 0 can be captured, and only when its cost is not
        // 1 and the player is VIP 7 or higher. The confirmation text is formatted with captureNum
        // × 100 and the item's name, so captureNum 2 shows 200. captureNum 0 shows a different
        // message. Both messages confirm into OnComfirmClick.
        if (isSoldCache)
        {
            //NPC
            if (!isNpcItem)
            {
               
                if (itemCostCache == 1) //抢夺完后，在此处点击则无效
                {
                 
                }
                else
                {
                    if (GameData.Instance.playerInfo.vipLevel < 7)
                    {
                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(Function_TypeName.黑市);
                    }
                    else {
                        if (GameData.Instance.playerInfo.blackMarketInfo.captureNum*100>0)
                        {
                            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.您想要花费_钻夺取NPC的_吗), GameData.Instance.playerInfo.blackMarketInfo.captureNum * 100, ItemConfigManager.GetItemConfig(storeItemIDCache).name), OnComfirmClick, null);
                        }
                        else if (GameData.Instance.playerInfo.blackMarketInfo.captureNum * 100 == 0)
                        {
                            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.首次夺取免费), OnComfirmClick, null);

                        }
                    }
                   
                
                }
            }
        }
        else
        {
            // An unsold pot can be hit only while hitNum is below the VIP level's count plus 12.
            // With a count of 0, hitNum 0 to 11 is allowed and hitNum 12 gets the no-hits-left
            // message.
            if (BlackMarketConfigManager.GetBlackMarketRefreshTimesByVipLevel(GameData.Instance.playerInfo.vipLevel)+12>GameData.Instance.playerInfo.blackMarketInfo.hitNum)
            {
                OnComfiremOpenPotClick();
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.没有可剩余砸罐次数_提高VIP等级可增加钻石砸罐次数));
            }
        }
       
    }
    /// <summary>
    /// Marks the flow as a capture so NPCHitPotAnimationEvent skips the NPC's turn. It puts up the
    /// wait panel, sends the capture for relatedItemID, and records this slot so the answer pops
    /// here.
    /// </summary>
    private void OnComfirmClick()
    {
        isGetNPCItem = true;
        Debug.Log("夺取物品对应罐子的ID ： "+ relatedItemIDCache);
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendCapturePotRequest(relatedItemIDCache);
        sentSlotIDCache = slotIndexCache;
        
    }

    /// <summary>
    /// Marks the flow as a player hit and raises the baffle plate. It then flies this pot's hammer
    /// sprite in from the player's start marker. EndAnimationEvent sends the hit request later.
    /// </summary>
    private void OnComfiremOpenPotClick()
    {
         UIMain.Instance.ShowBafflePlate();
        isGetNPCItem = false;
        Debug.Log("砸罐的罐子ID ： "+ relatedItemIDCache);
        isPlayerHitPot = true;
        PathToLine(hammerSprite.gameObject, true);
    }

    /// <summary>
    /// Clones a start marker (the player's or the NPC's) and an end marker, and places both under
    /// the goal's parent. It moves the goal onto the start clone, shows it, and lets
    /// PathToLineAnimation walk it back to where it was.
    /// </summary>
    public void PathToLine(GameObject goalObj,bool isPlayerHit)
    {

        if (isPlayerHit)
        {
            startObj = Instantiate(startPositionObj) as GameObject;
            startObj.transform.parent = startPositionObj.transform.parent;
            startObj.transform.localPosition = startPositionObj.transform.localPosition;
            startObj.transform.localRotation = startPositionObj.transform.localRotation;
            startObj.transform.localScale = startPositionObj.transform.localScale;
        }
        else
        {
            
            startObj = Instantiate(startPositionNPCObj) as GameObject;
            startObj.transform.parent = startPositionNPCObj.transform.parent;
            startObj.transform.localPosition = startPositionNPCObj.transform.localPosition;
            startObj.transform.localRotation = startPositionNPCObj.transform.localRotation;
            startObj.transform.localScale = startPositionNPCObj.transform.localScale;
        }
        endObj = Instantiate(endPositionObj) as GameObject;

        //生成最终位置，锤子移动到此处
        startObj.transform.parent = goalObj.transform.parent;
        // The start clone was moved under the goal's parent just above. Setting transform.parent
        // keeps world position, so the clone's local position now expresses the marker's place in
        // the goal parent's space. The end clone instead takes the goal's own local values after
        // the move, which records where the goal sat.
        endObj.transform.parent = goalObj.transform.parent;
        endObj.transform.localPosition = goalObj.transform.localPosition;
        endObj.transform.localRotation = goalObj.transform.localRotation;
        endObj.transform.localScale = goalObj.transform.localScale;
        //延时移动方法实现

        goalObj.transform.localPosition = startObj.transform.localPosition;
        // The goal now sits over the start marker. It is made visible before the walk begins.
        goalObj.SetActive(true);
        StartCoroutine(PathToLineAnimation(goalObj,endObj.transform.localPosition));
    }
    /// <summary>
    /// Moves 15 units every 0.01 s until it is within 20 units of the target, so it can stop up to
    /// 20 units short. For example, from 100 units away it steps to 85, 70, 55, 40, 25 and 10,
    /// stopping after six steps. It then plays the field hammerSprite's animation, not the moved
    /// object's.
    /// </summary>
    IEnumerator PathToLineAnimation(GameObject startObj,Vector3 endVect)
    {
        while (Vector3.Distance(startObj.transform.localPosition, endVect) >= 20)
        {
            yield return new WaitForSeconds(0.01f);
            startObj.transform.localPosition = Vector3.MoveTowards(startObj.transform.localPosition, endVect,15);
        }

        hammerSprite.gameObject.GetComponent<Animation>().Play();

    }


    public void EndAnimationEvent()
    {
        // isPlayerHitPot decides what happens. After the player's blow, the method sends the hit
        // request for this pot's relatedItemID and records the slot so the answer pops here. After
        // the NPC's blow, it redraws the pot and switches to the right dialog box. In both cases
        // it lowers the baffle plate.
        if (isPlayerHitPot)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendHitPotRequest(relatedItemIDCache);
            sentSlotIDCache = slotIndexCache;
        }
        else {

            ShowPotInfo();
            dialogboxLeftRoot.SetActive(false);
            dialogboxRightRoot.SetActive(true);
        }
        UIMain.Instance.HideBafflePlate();
    }

    /// <summary>
    /// Hands the reward display to the shared preview's ApplyInfo.
    /// </summary>
    private void GetRewardItemFlyToPreviewRoot()
    {
        theBlackMarketGetRewardToPreview.ApplyInfo();
        
    }

}
