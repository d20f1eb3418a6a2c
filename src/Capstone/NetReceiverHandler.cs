/*
 * Applies server responses and pushes for guild gold, friends, mail, items, sign-in, coupons,
 * notices, broadcasts, daily tasks, mining, smelting, idle (hang-up) rewards and function unlocks.
 * Each handler writes the new values into the GameData singleton and then refreshes whichever
 * UIMain or BattleManager panel shows them. Most request-response handlers first call
 * GameMain.instance.LeaveWaitServerPanel to close the waiting overlay. They then branch on a
 * result code: 0 takes the success path and any other value goes to HelperTools.HandleErrorMessge.
 * Push handlers usually update GameData no matter which scene is loaded, and touch the UI only
 * when the current scene, UI state or panel makes it visible.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using lanmetia;

public partial class NetReceiverHandler
{
    public void Handle_UnionGoldChange(int newValue)
    {
        // The value is stored before the panel refresh so UpdateUnionGold reads the new amount;
        // the null check lets this push arrive before the guild panel has been created.
        GameData.Instance.playerInfo.unionInfo.unionGold = newValue;
        if (UIMain.Instance.theGuildPanel != null)
            UIMain.Instance.theGuildPanel.UpdateUnionGold();
    }

    public void Handle_FORMATION_INFO(C_Formation formation)
    {
    }


    public void Handle_STORE_CARDBAG(C_Store store)
    {
    }


    public void Handle_STORE_ITEM(C_Store store)
    {
    }


    public void Handle_STORE_CARDBAG_DRAWED(C_BuyCardBagResult cardDrawed)
    {
    }

    public void Handle_STORE_EXCHANGE(int result)
    {
    }

    public void Handle_STORE_REFRESH(C_StoreProductRefresh result)
    {
        Debug.LogWarning("Handle_STORE_REFRESH called not implemented");
    }

    public void Handle_MYSTERY_INFO(C_MysteryStore store)
    {
        GameMain.instance.LeaveWaitServerPanel();
    }


    public void Handle_MYSTERY_BUY_RESULT(C_MysteryStoreBuyResult buyResult)
    {

    }


    public void Handle_MYSTERY_REFRESH_RESULT(C_MysteryStoreRefreshResult refreshResult)
    {

    }


    public void Handle_SOCIAL_RELATION()
    {

    }


    /// <summary>
    /// The destination for the player detail depends on the current UI state: the friend panel in
    /// FriendState, the guild member list in GuildState, and the equipment-view popup in every
    /// other state. The guild branch receives the whole response object, while the other two
    /// receive only its player field.
    /// </summary>
    public void Handle_SocialPlayerDetail(C_PlayerDetailResponse opponentInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if( opponentInfo.result == 0)
        {
            if (UIMain.Instance.RecentUISTate == UIState.FriendState)
            {
                UIMain.Instance.theFriendPanel.ApplyFriendInfo(opponentInfo.player);
            }
            else if (UIMain.Instance.RecentUISTate == UIState.GuildState)
            {
                UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.unionMemberRoot.PopUpMemberDetail(opponentInfo);
            }
            else
            {
                UIMain.Instance.PopUpFriendInfoForEquipment(opponentInfo.player);
            }
        }
        else
        {
            // On a nonzero result no popup is opened; the helper shows the error for that code.
            HelperTools.HandleErrorMessge(opponentInfo.result);
        }
    }

    public void Handle_SOCIAL_FRIEND_SEND_REQ(int result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        FriendPanel thePanel = UIMain.Instance.theFriendPanel;
        if (thePanel == null)
        {
            // When the friend panel does not exist yet, a panel object is fetched through GetHelp
            // for FriendState and deactivated at once. This gives ReceiveFriendApplyReq a target
            // without putting the friend screen on display.
            thePanel = UIMain.Instance.GetHelp(UIState.FriendState, thePanel).GetComponent<FriendPanel>();
            thePanel.gameObject.SetActive(false);
        }
        thePanel.ReceiveFriendApplyReq(result);

        // Only while GuildState is current does the player also get a single-button message box.
        // In other states the friend panel's ReceiveFriendApplyReq is the only feedback.
        if (UIMain.Instance.RecentUISTate == UIState.GuildState)
        {
            string temp = LSCManager.GetLS(LSInfo.邀请已发送);
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), temp);
        }
    }

    public void Handle_SOCIAL_FRIEND_ACCEPT(int playerID, int result)
    {
        // GameData's friend lists change only on success. The panel receives the result code in
        // every case, and the apply-count badge is refreshed afterwards. This handler requires
        // theFriendPanel to exist, because it is not null-checked here.
        if(result == 0)
            GameData.Instance.Handle_SocialFriendAccept(playerID);
        UIMain.Instance.theFriendPanel.ReceiveFriendAccept(playerID, result);
        UIMain.Instance.ApplyFriendApplyNum();
    }

    public void Handle_SOCIAL_FRIEND_REJECT(int playerID, int result)
    {
        // Mirrors the accept handler: GameData is updated only when result is 0. The panel and the
        // apply-count badge are refreshed whatever the result.
        if (result == 0)
            GameData.Instance.Handle_SocialFriendReject(playerID);
        UIMain.Instance.theFriendPanel.ReceiveFriendReject(playerID, result);
        UIMain.Instance.ApplyFriendApplyNum();
    }

    public void Handle_SOCIAL_FRIEND_ADDED(C_BriefPlayer player)
    {
        // GameData is updated first so the friend is recorded even when no friend panel exists;
        // the panel refresh then reads the new list.
        GameData.Instance.Handle_SocialFriendAdd(player);

        if (UIMain.Instance.theFriendPanel != null)
            UIMain.Instance.theFriendPanel.ReceiveFriendAdd();
    }

    public void Handle_SOCIAL_FRIEND_DELETE(int playerID)
    {
        // Same pattern as the added push: data first, then an optional panel refresh.
        GameData.Instance.Handle_SocialFriendDelete(playerID);

        if (UIMain.Instance.theFriendPanel != null)
            UIMain.Instance.theFriendPanel.ReceiveFriendDelete();
    }

    public void Handle_SOCIAL_FRIEND_REMOVE(int playerID, int result)
    {
        // Only the panel is told about the removal result; GameData is not changed in this
        // handler.
        if (UIMain.Instance.theFriendPanel != null)
            UIMain.Instance.theFriendPanel.ReceiveFriendRemove(playerID, result);
    }

    public void Handle_SOCIAL_FRIEND_ENTERED(int friendId)
    {
    }

    public void Handle_SOCIAL_FRIEND_LEFT(int friendId)
    {
    }

    public void Handle_SOCIAL_FRIEND_LEVEL_CHANGE(int friendId, int level)
    {
    }

    public void Handle_SSOCIAL_FRIEND_RECOMMEND_LIST(C_BriefPlayers players)
    {
        // Requires theFriendPanel to be non-null when the recommend list arrives.
        UIMain.Instance.theFriendPanel.ReceiveFriendRecommendList(players);
    }

    public void Handle_SOCIAL_FRIEND_GET_REQ(C_BriefPlayer player)
    {
        // The request is stored in GameData before any UI check. UIMain.Instance itself is also
        // null-checked, so an incoming request is kept even when no main UI is loaded.
        GameData.Instance.Handle_SocialFriendGetReq(player);
        if (UIMain.Instance != null)
        {
            UIMain.Instance.ApplyFriendApplyNum();
            if (UIMain.Instance.theFriendPanel != null)
                UIMain.Instance.theFriendPanel.ReceiveFriendGetReq();
        }
    }

    public void Handle_SOCIAL_COMRADE_SEND_REQ(int result)
    {
    }

    public void Handle_SOCIAL_COMRADE_ACCEPT(int requestId, int result)
    {
    }

    public void Handle_SOCIAL_COMRADE_REJECT(int requestId, int result)
    {
    }

    public void Handle_SOCIAL_COMRADE_REMOVE(int removeId, int result)
    {
    }

    public void Handle_SOCIAL_COMRADE_ENTERED(int comradeId)
    {
    }

    public void Handle_SOCIAL_COMRADE_LEFT(int comradeId)
    {
    }

    public void Handle_SOCIAL_COMRADE_LEVEL_CHANGE(int comradeId, int level)
    {
    }

    public void Handle_SOCIAL_COMRADE_REJECT_ALL(int result)
    {
    }

    public void Handle_SOCIAL_COMRADE_RESET_EVENT_INFO(int availableComradeDeleteTimes)
    {
    }

    public void Handle_MAIL_NUM_CHANGE(C_MailNum mailNum)
    {
        //重要 此协议的实现只针对unReadSystemMailNum
        GameData.Instance.unreadMailNum = mailNum.UnreadSystemMailNum;

        // The unread count stays in GameData either way; the badge is repainted only when UIMain
        // exists.
        if (UIMain.Instance != null)
            UIMain.Instance.ApplyUnreadMailNum();
    }

    public void Handle_MAIL_LIST(C_MailList mailList)
    {
        // Closes the wait overlay and switches to the mailbox state, then fills the mailbox panel
        // with the received list.
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.FadeToUIState(UIState.MailBoxState);
        UIMain.Instance.theMailBoxPanel.ApplyInfo(mailList);
    }

    public void Handle_MAIL_INFO(C_Mail mail)
    {
        // Same order as the list handler: change to the mail detail state, then apply the single
        // mail to its panel.
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.FadeToUIState(UIState.MailDetailState);
        UIMain.Instance.theMailDetailPanel.ApplyInfo(mail);
    }

    public void Handle_MAIL_GOTTEN(C_MailGottenResult mailGottenResult)
    {
        // Both panels are told about the claim, so the open mail detail and the matching entry in
        // the mailbox list each update their reward status.
        GameMain.instance.LeaveWaitServerPanel();

        UIMain.Instance.theMailDetailPanel.OnServerConfirmedMailGotten(mailGottenResult);

        UIMain.Instance.theMailBoxPanel.UpdateMailPropStatusAfterClaimReward(mailGottenResult);
    }

    public void Handle_MAIL_REMOVE(int typeGroup, long mailId)
    {
    }

    public void Handle_MAIL_SEND(int result)
    {
    }

    public void Handle_Mail_Open_All(lanmetia.OneKeyOpenMaisProto oneKeyOpenMailsProto)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // On success each server reward entry is converted to a C_Item through
        // ClientClass.S2C_Build_Item, and all of them are shown in one self-dismissing popup. For
        // example, three rewards become a list of three items. The mailbox panel is then notified
        // that the one-button claim finished.
        if (oneKeyOpenMailsProto.result == 0)
        {
            List<C_Item> itemList = new List<C_Item>();
            for(int i = 0; i < oneKeyOpenMailsProto.rewards.Count; i++)
            {
                itemList.Add(ClientClass.S2C_Build_Item(oneKeyOpenMailsProto.rewards[i]));
            }
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(itemList);
            UIMain.Instance.theMailBoxPanel.OnOneBtnClaimRewardServerConfirmed();
        }
        else
        {
            HelperTools.HandleErrorMessge(oneKeyOpenMailsProto.result);
        }
    }

    public void Handle_MAIL_REMOVE_ALL_READED(int typeGroup, int result)
    {
        // A nonzero result leaves the mailbox unchanged and only shows the error message.
        GameMain.instance.LeaveWaitServerPanel();
        if(result == 0)
        {
            UIMain.Instance.theMailBoxPanel.OnDeleteAllReadMailBtnServerConfirmed();
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    //新建道具背包协议实现
    public void Handle_ITEM_NUM_CHANGE(int itemID, int num)
    {
        // GameData's item count is updated first; the fast-improvement HUD exists only in battle,
        // so it is refreshed only in the stage scene.
        GameData.Instance.Handle_ITEM_NUM_CHANGE(itemID, num);
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            BattleManager.Instance.theFastImprovementHUD.RefreshNewlyGetItem();

        // The tutorial advances only when this specific item ID reaches a count of exactly 1. A
        // change of the same item to 2, or of any other item to 1, does not trigger it.
        if (itemID == 58201 && num == 1)
        {
            TutorialManager.Instance.OnTutorialStep();
        }

        // Every item count change re-runs all four mark checks over weapons and retinues, since a
        // new count can change what can be equipped, composed or improved.
        GameData.Instance.theSasayakiSystem.CheckAllCWeaponSasayakiMark();
        GameData.Instance.theSasayakiSystem.CheckAllRetinueSasayakiMark();
        GameData.Instance.theSasayakiSystem.CheckEquipmentToEquipAndToCompose();
        GameData.Instance.theSasayakiSystem.CheckRetinueToEquipAndToCompose();

        // Account info and alerts live on the main-scene UI, so they are refreshed only when
        // MainScene is loaded.
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            UIMain.Instance.SetAccountInfo();//更新角标的描述
            UIMain.Instance.UpdateAlerts();
        }
    }


    /// <summary>
    /// Chooses the feedback for a used item. First it looks at the item type of the used ID
    /// (UseInfo.Value1), then at one special ID, then at the returned gift lists; otherwise an
    /// error is logged. After the feedback, the package view is refreshed if it is open.
    /// </summary>
    public void Handle_ITEM_USE(C_ItemUseResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.Result == 0)
        {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(result.UseInfo.Value1);

            // gemAttributeBonus is split on ':' and its second part is put into the message. For
            // example, "a:50" gives aSsTMP[1] == "50". A value without a colon keeps the plain
            // default message.
            if (itemConfig.itemType == 16)
            {
                string tmpMessage = LSCManager.GetLS(LSInfo.回复体力);
                string[] aSsTMP = itemConfig.gemAttributeBonus.Split(':');
                if (aSsTMP.Length >= 2)
                {
                    tmpMessage = string.Format(LSCManager.GetLS(LSInfo.回复_点体力), aSsTMP[1]);
                }
                // The main scene shows the message popup and notifies the main quick-buy stamina
                // panel. The stage scene only notifies the battle quick-buy panel, with no popup.
                if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
                {
                    UIMain.Instance.PopUpSelfDisappearPopUpPanel(tmpMessage);
                    UIMain.Instance.theQuickBuyStaminaPopUpPanel.OnUsePotionBtnServerConfirmed();
                }
                else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
                {
                    BattleManager.Instance.theQuickBuyStaminaPopUpPanel.OnUsePotionBtnServerConfirmed();
                }
               
            }
            else if (itemConfig.itemType == 28)//执行VIP经验包逻辑
            {
                // The message is first formatted with an empty amount. It is replaced only when
                // gemAttributeBonus has a second part after ':'.
                string tmpMessage = string.Format(LSCManager.GetLS(LSInfo.获得_点VIP经验), string.Empty);
                string[] aSsTMP = itemConfig.gemAttributeBonus.Split(':');
                if (aSsTMP.Length >= 2)
                {
                    tmpMessage = string.Format(LSCManager.GetLS(LSInfo.获得_点VIP经验), aSsTMP[1]);
                }
                
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(tmpMessage);
            }
            else if (result.UseInfo.Value1 == 200002)//重置挖矿战斗次数道具
            {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.今日挖矿次数重置));
            }
            else if (result.getItemList.Count > 0 || result.relicGetItemList.Count > 0)//使用道具的逻辑
            {
                // The gift selection panel is closed before the gained items pop up. Relic items
                // are shown separately through PopUpGetItemPanel.
                UIMain.Instance.theSelectItemGiftPanel.PlayCloseAnimation();
                AttributeChangeManager.PopUpItems(result.getItemList);
                //对遗物碎片的特殊处理
                if (result.relicGetItemList.Count > 0)
                {
                    UIMain.Instance.PopUpGetItemPanel(result.relicGetItemList);
                }
            }
            else
            {
                Debug.LogError("NotExpected");
            }

            //Refresh Package Info 
            //关于交互细节，使用了道具，先弹出动画框提示，再刷新


            if (UIMain.Instance.RecentUISTate == UIState.PackageState)
            {
                // Chooses between a cheap per-item refresh and a full rebuild of the package grid.
                // A gained item whose received Num equals the player's stored total was not held
                // before, so it needs a new cell. Example: gaining 3 of an item while GameData
                // reports 3 forces a full ApplyInfo; reporting 8 means an existing cell only needs
                // refreshing.
                bool isUpdateNeccessary = false;
                for (int m = 0; m < result.getItemList.Count; m++)
                {
                    if (result.getItemList[m].Num == GameData.Instance.playerInfo.GetItemNum(result.getItemList[m].ItemID))
                    {
                        isUpdateNeccessary = true;
                    }
                }

                // Clearing the flag here sends control to the full ApplyInfo branch below.
                if (isUpdateNeccessary) //如果获得的道具有刷新了新增加的格子,那么置为false
                {
                    UIMain.Instance.thePackagePanel.skipNextApplyInfoFromUseItem = false;
                }

                // The skip flag is consumed (reset to false) either way. When it is set, only the
                // used item's cell and each gained item's cell are refreshed by ID, instead of
                // rebuilding the whole grid.
                if (UIMain.Instance.thePackagePanel.skipNextApplyInfoFromUseItem)
                {
                    UIMain.Instance.thePackagePanel.skipNextApplyInfoFromUseItem = false;
                    UIMain.Instance.thePackagePanel.SimplyRefreshItemOfTargetID(result.UseInfo.Value1);
                    for (int m = 0; m < result.getItemList.Count; m++)
                    {
                        UIMain.Instance.thePackagePanel.SimplyRefreshItemOfTargetID(result.getItemList[m].ItemID);
                    }
                }
                else
                {
                    // Full rebuild from the complete item collection in GameData.
                    UIMain.Instance.thePackagePanel.ApplyInfo(GameData.Instance.playerInfo.Items.Items, false);
                }

                UIMain.Instance.theTipsPanel.theDetailInfoPanel.Refresh();    //如果使用物品后，该物品无法继续使用，那么隐藏该物品使用的按钮
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result.Result);
        }
    }


    public void Handle_ITEM_SOLD(C_ItemSoldResult result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {
            // The sold values are shown as raw value1/value2 numbers inside a single-button
            // message box.
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.卖了), "value1 = " + result.soldInfo.Value1 + " value2 = " + result.soldInfo.Value2);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_CONTSIGN(C_ContSign result)
    {
        // The whole sign-in snapshot is replaced; Handle_ContSign_Reset later edits this same
        // object in place.
        GameData.Instance.playerInfo.ContSign = result;
    }

    public void Handle_ContSign_Sign(C_ContSignResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // On success the sign-in panel applies the response first, then the activity prop root
        // recomputes its alert badge.
        if (result.result == 0)//签到成功
        {
            UIMain.Instance.theActivityPanel.theSignInPanel.OnServerConfirm(result);
            UIMain.Instance.theActivityPanel.theActivityPropRoot.UpdateAlert();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }
    public void Handle_ContSign_Reset(int signMonth, int signTimes)
    {
        // A reset overwrites the month and sign count and sets isGottenState to 0 on every day
        // entry. For example, a list of 30 days all return to the not-gotten state. If the
        // activity screen is open, the UI fades to MainState instead of staying on it.
        GameData.Instance.playerInfo.ContSign.signMonth = signMonth;
        GameData.Instance.playerInfo.ContSign.signNum = signTimes;

        for (int i = 0; i < GameData.Instance.playerInfo.ContSign.contSignDetailList.Count; ++i)
        {
            GameData.Instance.playerInfo.ContSign.contSignDetailList[i].isGottenState = 0;
        }
        if (UIMain.Instance.RecentUISTate == UIState.AcvitiyState)
            UIMain.Instance.FadeToUIState(UIState.MainState);
    }

    public void Handle_INVITATION_REWARD(C_Reward reward)
    {
    }

    public void Handle_INVITATION_NUM_CHANGE(int rewardNum)
    {
    }

    public void Handle_COUPON_REWARD(C_CouponReward couponReward)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // On success the standalone coupon panel gets the reward when CouponState is current.
        // Otherwise the activity panel's coupon section gets it if present. When neither is true,
        // no panel is updated.
        if (couponReward.Result == 0)
        {
            if (UIMain.Instance.RecentUISTate == UIState.CouponState)
                UIMain.Instance.theCouponPanel.OnServerConfirmed(couponReward);
            else if (UIMain.Instance.theActivityPanel.theCouponActivity != null)
                UIMain.Instance.theActivityPanel.theCouponActivity.OnServerConfirmed(couponReward);
        }
        else
        {
            HelperTools.HandleErrorMessge(couponReward.Result);
        }
    }

    public void Handle_RECHARGE_STATIC(C_RechargeStaticInfo rechargeStaticInfo)
    {
    }

    public void Handle_RECHARGE_REWARD(C_RechargeReward rechargeReward)
    {
    }

    public void Handle_RECHARGE_TOTALCHARGE_CHANGE(int newValue)
    {
    }



    public void Handle_NOTICE(String msg)
    {
        GameMain.instance.LeaveWaitServerPanel();
        NoticePanel thePanel = UIMain.Instance.theNoticePanel;
        // Literal backslash-n pairs in the server text become real line breaks. For example, the
        // four characters a, \, n, b become "a", a newline, "b".
        thePanel.EnterPanel(msg.Replace("\\n","\n"));
    }

    public void Handle_NOTICE_ADD(C_Notice notice)
    {
    }

    public void Handle_BROADCAST(C_WorldBroadcast worldBroadcast)
    {
        // Broadcast storage and display are delegated entirely to GameData.
        GameData.Instance.ReceiveBroadCastInfo(worldBroadcast);
    }

    public void Handle_BROADCAST_ADD(C_Broadcast broadcast)
    {
        GameData.Instance.Handle_Broadcast_Add(broadcast);
    }

    public void Handle_BROADCAST_REMOVE(int broadcastId)
    {
        GameData.Instance.Handle_Broadcast_Remove(broadcastId);
    }

    public void Handle_VITALITY_INFO(C_VitalityInfo vitalityInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();

        // When the daily task screen is not current, the normal fade pushes it onto the UI state
        // stack. When it already is current, it is re-entered without a push, so the stack gains
        // no duplicate DailyTaskListState entry. In both cases the panel then applies the new
        // info.
        if (vitalityInfo.result == 0)
        {
            if (UIMain.Instance.RecentUISTate != UIState.DailyTaskListState)
                UIMain.Instance.FadeToUIState(UIState.DailyTaskListState);
            else
                UIMain.Instance.FadeToUIStateWithOutPushToUIStateStack(UIState.DailyTaskListState);

            UIMain.Instance.theDailyTaskListPanel.ApplyInfo(vitalityInfo);
        }
        else
        {
            HelperTools.HandleErrorMessge(vitalityInfo.result);
        }
    }

    public void Handle_VITALITY_REWARD(C_VitalityGetReward vitalityReward)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // The reward popup is shown before the panel marks the claim as confirmed.
        if (vitalityReward.result == 0)
        {
            UIMain.Instance.PopUpGetItemPanel(vitalityReward.reward);
            UIMain.Instance.theDailyTaskListPanel.OnClaimRewardServerConfirm();
        }
        else
        {
            HelperTools.HandleErrorMessge(vitalityReward.result);
        }
    }

    public void Handle_VITALITY_ALERT_NUM(int alertNum)
    {
        // Only the count is stored; any badge reads it from GameData later.
        GameData.Instance.availableDailyTaskNum = alertNum;
    }

    public void Handle_VITALITY_CHANGE(C_VitalityChange change)
    {
    }



    public void Handle_SevenDayTarget_Day(int recentSevenDayTargetDay, int finishDay, int rewardDay)
    {
        // Only the current day and the finish day are stored. In the main scene, only the fade
        // depends on being in SevenDayTargetState. The button state update runs for every
        // MainScene call, despite the indentation.
        GameData.Instance.sevenDayTargetRecentDay = recentSevenDayTargetDay;
        GameData.Instance.sevenDayTargetTargetDay = finishDay;
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        { 
            if (UIMain.Instance.RecentUISTate == UIState.SevenDayTargetState)
            UIMain.Instance.FadeToUIState(UIState.MainState);
            UIMain.Instance.UpdateSevenDayTargetAndAgeBtnState();
        }
    }


    public void Handle_Achievement_Info(C_AchievementInfo achievementInfo)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // Switches to the achievement state, fills the panel, then advances the tutorial. The
        // tutorial advances for every achievement info response, with no result check.
        UIMain.Instance.FadeToUIState(UIState.AchievementState);
        UIMain.Instance.theAchievementPanel.ApplyInfo(achievementInfo);

        TutorialManager.Instance.OnTutorialStep();
    }

    public void Handle_Achievement_Reach(C_AchievementReach achievementReach)
    {
    }


    public void Handle_Mine_Response(C_MineResponse mineResponse)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (mineResponse.result == 0)
        {
            Debug.Log("mineResponse.mineTimes :" + mineResponse.mineTimes);

            // The response's accumulatedTimes is stored as todayMineTimes, while mineTimes is
            // stored under the same name. The panel confirmation and the tutorial step happen only
            // on success.
            GameData.Instance.playerInfo.mineInfo.todayMineTimes = mineResponse.accumulatedTimes;
            GameData.Instance.playerInfo.mineInfo.level = mineResponse.level;
            GameData.Instance.playerInfo.mineInfo.mineTimes = mineResponse.mineTimes;
            UIMain.Instance.theMiningPanel.OnServerConfirm(mineResponse);
            TutorialManager.Instance.OnTutorialStep();
        }
        else
        {
            HelperTools.HandleErrorMessge(mineResponse.result);
        }

    }

    public void Handle_Mine_ManulRest(C_ResetMinerResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            Debug.Log("response.battleTimes :" + response.battleTimes);
            Debug.Log("GameData.Instance.playerInfo.mineInfo.todayMineTimes :" + GameData.Instance.playerInfo.mineInfo.todayMineTimes);
            Debug.Log("GameData.Instance.playerInfo.mineChallengeInfo.ID :" + GameData.Instance.playerInfo.mineChallengeInfo.ID);
            Debug.Log("GameData.Instance.playerInfo.mineChallengeInfo.totalTimes :" + GameData.Instance.playerInfo.mineChallengeInfo.totalTimes);

            // A manual reset copies battleTimes from the response and sets today's mine count to
            // 0. The mining panel then rebuilds itself from GameData through the no-argument
            // ApplyInfo.
            GameData.Instance.playerInfo.mineChallengeInfo.battleTimes = response.battleTimes;
            GameData.Instance.playerInfo.mineInfo.todayMineTimes = 0;
            UIMain.Instance.theMiningPanel.ApplyInfo();
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }

    }

    public void Handle_BlackSmith_Melt(C_MeltResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == 0)
        {
            // The melt response is passed straight to the smelt panel for reward display.
            UIMain.Instance.theSmeltPanel.ApplyMeltReward(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void Handle_BlackSmith_Rebirth(C_RebirthResponse rebirthResponse)
    {
        Debug.LogError("NetReceiver Handle_BlackSmith_Rebirth called");
        GameMain.instance.LeaveWaitServerPanel();

        if (rebirthResponse.result == 0)
        {
            // Only the first entry of rebirthItemList decides both the kind and the ID.
            // rebirthType 1 resets entries in the unequipped weapon list; any other value resets
            // retinues. The loop does not stop at a match, so every list entry with that ItemID is
            // reset.
            if (rebirthResponse.rebirthItemList[0].rebirthType == 1)
            {
                for (int i = 0; i < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; ++i)
                {
                    if (GameData.Instance.playerInfo.notEquipppedWeaponList[i].ItemID == rebirthResponse.rebirthItemList[0].id)
                    {
                        EquipmentConfigManger.EquipmentConfig tmpConfig 
                            = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.notEquipppedWeaponList[i].ItemID);
                        for (int j = 0; j < GameData.Instance.playerInfo.notEquipppedWeaponList[i].gemSlotList.Count; ++j)
                        {
                            // Gem slots and mystery stones are set to -1, and the gem ability is
                            // replaced with a fresh object. Level, rank and awake level go back to
                            // fixed values, raise is taken from the weapon config's startRaise,
                            // and alchemy attributes are cleared. The mark check then re-evaluates
                            // this weapon.
                            GameData.Instance.playerInfo.notEquipppedWeaponList[i].gemSlotList[j] = -1;
                        }
                        GameData.Instance.playerInfo.notEquipppedWeaponList[i].mysteryStoneID1 = -1;
                        GameData.Instance.playerInfo.notEquipppedWeaponList[i].mysteryStoneID2 = -1;
                        GameData.Instance.playerInfo.notEquipppedWeaponList[i].gemAbility = new C_WeaponAbility();
                        GameData.Instance.playerInfo.notEquipppedWeaponList[i].LV = 1;
                        GameData.Instance.playerInfo.notEquipppedWeaponList[i].raise = tmpConfig.startRaise;
                        GameData.Instance.playerInfo.notEquipppedWeaponList[i].rank = 1;
                        GameData.Instance.playerInfo.notEquipppedWeaponList[i].awakeLevel = 0;
                        GameData.Instance.playerInfo.notEquipppedWeaponList[i].alchemyAttribute.Clear();
                        GameData.Instance.theSasayakiSystem.CheckSingleCWeaponSasayakiMark(GameData.Instance.playerInfo.notEquipppedWeaponList[i]);
                    }
                }
            }
            else
            {
                for(int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; ++i)
                {
                    // Only retinues with relatedFormationID == -1 are reset, so retinues placed in
                    // a formation are left unchanged even when their ItemID matches.
                    if(GameData.Instance.playerInfo.retinueList[i].relatedFormationID == -1
                        && GameData.Instance.playerInfo.retinueList[i].ItemID == rebirthResponse.rebirthItemList[0].id)
                    {
                        RetinueConfigManger.RetinueConfig tmpConfig 
                            = RetinueConfigManger.GetRetinueConfig(GameData.Instance.playerInfo.retinueList[i].ItemID);
                        for (int j = 0; j < GameData.Instance.playerInfo.retinueList[i].runeInSlotList.Count; ++j)
                        {
                            GameData.Instance.playerInfo.retinueList[i].runeInSlotList[j] = -1;
                        }
                        GameData.Instance.playerInfo.retinueList[i].runeAbility = new C_WeaponAbility();
                        // Unlike weapons, the retinue level returns to the config's startLevel
                        // rather than 1.
                        GameData.Instance.playerInfo.retinueList[i].LV = tmpConfig.startLevel;
                        GameData.Instance.playerInfo.retinueList[i].raise = tmpConfig.startRaise;
                        GameData.Instance.playerInfo.retinueList[i].rank = 1;
                        GameData.Instance.playerInfo.retinueList[i].awakeLevel = 0;
                        GameData.Instance.playerInfo.retinueList[i].specialWeaponID = -1;
                        // A positive specialRetinueID links two retinues, and both sides are
                        // unlinked. Example: if this retinue holds 305, its own field becomes -1,
                        // and so does the field of every retinue whose ItemID is 305.
                        int tmpState = GameData.Instance.playerInfo.retinueList[i].specialRetinueID;
                        if(tmpState > 0)
                        {
                            GameData.Instance.playerInfo.retinueList[i].specialRetinueID = -1;
                            for (int j = 0; j < GameData.Instance.playerInfo.retinueList.Count; ++j)
                                if(GameData.Instance.playerInfo.retinueList[j].ItemID == tmpState)
                                {
                                    GameData.Instance.playerInfo.retinueList[j].specialRetinueID = -1;
                                }
                        }
                        GameData.Instance.theSasayakiSystem.CheckSingleRetinueSasayakiMark(GameData.Instance.playerInfo.retinueList[i]);
                    }
                }
            }

            UIMain.Instance.theSmeltPanel.ApplyRebornReward(rebirthResponse);
        }
        else
        {
            HelperTools.HandleErrorMessge(rebirthResponse.result);
        }
        // Battle stats and the attribute landmark are recomputed after both success and failure,
        // so the comparison baseline matches the current GameData.
        GameData.Instance.playerInfo.CalculateBattleInfo(false);
        AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
    }

    public void Handle_RuneEnergyChange(double newValue)
    {
        // The rune energy value is stored only; no UI is refreshed here.
        GameData.Instance.playerInfo.runeMana = newValue;
    }

    public void Handle_HangUpBegin(int result, long startTime)
    {
        if(result == 0)
        {
            // The null guards let hang-up pushes arrive before player info or hang-up info exist.
            // PostProcess runs after the new time is set so it works from that value.
            if(GameData.Instance.playerInfo != null && GameData.Instance.playerInfo.hangUpInfo != null)
            {
                GameData.Instance.playerInfo.hangUpInfo.currentHangUpTime = startTime;
                GameData.Instance.playerInfo.hangUpInfo.PostProcess();
            }
        }
    }

    public void Handle_HangUpEnd(int result, long currentHangUpTime, long endTime)
    {
        if(result == 0)       
        {
            if(GameData.Instance.playerInfo != null && GameData.Instance.playerInfo.hangUpInfo != null)
            {
                // Same as the begin handler: the server's current hang-up time is stored, then
                // PostProcess recomputes from it.
                GameData.Instance.playerInfo.hangUpInfo.currentHangUpTime = currentHangUpTime;
                GameData.Instance.playerInfo.hangUpInfo.PostProcess();
            }
        }
    }

    public void Handle_HangUpBagReveive(C_HangUpBagReceive result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == 0)
        {

            // The received items are copied into a new list before local hang-up state is cleared,
            // and that list is what the panel receives.
            List<C_Item> itemList = new List<C_Item>();
            itemList.AddRange(result.itemList);

            // Claiming empties the idle package, zeroes gold, exp, kill count and both chest
            // counters, sets the last calculation time to the local clock in ms, and resets the
            // current hang-up time to 0.
            GameData.Instance.playerInfo.hangUpPackageItemList.Clear();
            GameData.Instance.playerInfo.hangUpGold = 0;
            GameData.Instance.playerInfo.hangUpExp = 0;
            GameData.Instance.playerInfo.hangUpKilledMonsterNum = 0;
            GameData.Instance.playerInfo.hangUpItemNormalChestLevelNum = 0;
            GameData.Instance.playerInfo.hangUpItemRareChestLevelNum = 0;
            GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime = GameTimeManager.instance.Local_MS;
            GameData.Instance.playerInfo.hangUpInfo.currentHangUpTime = 0;

            if (UIMain.Instance.RecentUISTate == UIState.OnHookState)
            {
                UIMain.Instance.theOnHookPanel.OnTakeAllBtnServerConfirmed(itemList);
            }

        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void Handle_HangUpItemNumChange(C_HangUpItemNumChange itemNumChange)
    {
        // The server sends absolute totals per item, and the chest counters grow by the difference
        // from the stored total. Example: stored 4, incoming 7 gives +3; an item not yet stored
        // with 5 gives +5. If the total falls, the difference is negative and the counter goes
        // down.
        foreach (var pair in itemNumChange.itemList)
        {
            C_Item item = new C_Item { ItemID = pair.ItemID, Num = pair.Num };
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(item.ItemID);
            // The item type comes from the item config, which also supplies chestBoxLevel for
            // picking the counter.
            item.type = itemConfig.itemType;

            int chestBoxLevel = itemConfig.chestBoxLevel;
            bool isSameItemId = false;
            double itemUpdateTimes = 0f;

            for (int i = 0; i < GameData.Instance.playerInfo.hangUpPackageItemList.Count; ++i)
            {
                if(GameData.Instance.playerInfo.hangUpPackageItemList[i].ItemID == item.ItemID)
                {
                    itemUpdateTimes = item.Num - GameData.Instance.playerInfo.hangUpPackageItemList[i].Num;

                    GameData.Instance.playerInfo.hangUpPackageItemList[i].Num = item.Num;
                    isSameItemId = true;
                    break;
                }
            }

            if(!isSameItemId)
            {
                itemUpdateTimes = item.Num;

                GameData.Instance.playerInfo.hangUpPackageItemList.Add(item);
            }    
            // chestBoxLevel 3 goes to the rare counter, and every other level goes to the normal
            // counter.
            if (chestBoxLevel == 3)
            {
                GameData.Instance.playerInfo.hangUpItemRareChestLevelNum += itemUpdateTimes;
            }
            else
            {
                GameData.Instance.playerInfo.hangUpItemNormalChestLevelNum += itemUpdateTimes;
            }
        }


        // The idle panel repaints only in the main scene while OnHookState is current; the totals
        // above are kept regardless.
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            if (UIMain.Instance.RecentUISTate == UIState.OnHookState)
            {
                UIMain.Instance.theOnHookPanel.UpdateInfo();
                UIMain.Instance.theOnHookPanel.UpdateItemNum();
            }
        }
    }

    public void Handle_HangUpGoldChange(double newGoldValue)
    {
        // The gold value is stored first; the panel repaint needs both a UIMain instance and
        // OnHookState.
        GameData.Instance.playerInfo.hangUpGold = newGoldValue;
        if(UIMain.Instance != null)
               if (UIMain.Instance.RecentUISTate == UIState.OnHookState)
                   {
                       UIMain.Instance.theOnHookPanel.UpdateInfo();
                   }
             
    }

    public void Handle_HangUpExpChange(double newExpValue)
    {
        // Same pattern as the gold push, for idle exp.
        GameData.Instance.playerInfo.hangUpExp = newExpValue;
        if (UIMain.Instance != null)
            if (UIMain.Instance.RecentUISTate == UIState.OnHookState)
            {
                UIMain.Instance.theOnHookPanel.UpdateInfo();
            }
               
    }
    public void Handle_HangUpMonsterNumChange(int monsterNum)
    {
        // Same pattern, for the killed monster count.
        GameData.Instance.playerInfo.hangUpKilledMonsterNum = monsterNum;
        if (UIMain.Instance != null)
            if (UIMain.Instance.RecentUISTate == UIState.OnHookState)
            {
                UIMain.Instance.theOnHookPanel.UpdateInfo();
            }            
    }

    public void Handle_FunctionLock(C_FunctionUnlock inputFunctionUnlock)
    {
        // Merges incoming unlock states into GameData by functionID. Every existing entry with a
        // matching ID takes the incoming isUnlocked value, and an ID with no match is appended as
        // a new item. Example: existing {3:locked}, incoming {3:unlocked, 7:unlocked} gives
        // {3:unlocked, 7:unlocked}.
        for(int i = 0; i < inputFunctionUnlock.functionUnlockItemList.Count; ++i)
        {
            bool alreadyContain = false;
            for(int j = 0; j < GameData.Instance.functionUnlock.functionUnlockItemList.Count; ++j)
            {
                if(GameData.Instance.functionUnlock.functionUnlockItemList[j].functionID == inputFunctionUnlock.functionUnlockItemList[i].functionID)
                {
                    GameData.Instance.functionUnlock.functionUnlockItemList[j].isUnlocked = inputFunctionUnlock.functionUnlockItemList[i].isUnlocked;
                    alreadyContain = true;
                }
            }
            if(!alreadyContain)
            {
                GameData.Instance.functionUnlock.functionUnlockItemList.Add
                (new C_FunctionUnlockItem(inputFunctionUnlock.functionUnlockItemList[i].functionID, inputFunctionUnlock.functionUnlockItemList[i].isUnlocked));
            }
        }
    }
}
