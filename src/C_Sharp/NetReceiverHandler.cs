/*
 * Applies server replies and pushed notices to the shared client state in GameData.Instance, then
 * drives the matching UI panels through UIMain.Instance, GameMain.instance and other singletons.
 * Most reply handlers close the wait overlay first, then compare the result code with
 * NetworkRespondType.OK. On success they write the new values into the cached player or union data
 * before calling a panel, so the panel reads the updated state. On failure they pass the code to
 * HelperTools.HandleErrorMessge. Pushed notices, such as member changes, union experience, relic
 * changes and extra-equipment updates, usually skip the wait overlay and change only the cached
 * data.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


public partial class NetReceiverHandler
{

    /// <summary>
    /// Overwrites the per-day counters of several features with the server's values, with no result
    /// check and no wait-overlay call. Lists are cleared and then refilled, so the client ends up
    /// holding exactly the server's contents; an empty list in the response leaves the client list
    /// empty.
    /// </summary>
    public void Handle_Zero0ClockRefresh(C_ZeroClockRefreshResponse response)
    {
        // 奥秘之洞
        GameData.Instance.playerInfo.mysteryCaveInfo.advanceExp = response.mysteryCaveAdvanceExp;
        GameData.Instance.playerInfo.mysteryCaveInfo.curLevel = response.mysteryCaveCurLevel;
        GameData.Instance.playerInfo.mysteryCaveInfo.dayRemain = response.mysteryCaveDayRemain;
        GameData.Instance.playerInfo.mysteryCaveInfo.turnRemain = response.mysteryCaveTurnRemain;
        // Clear before AddRange so tools from the previous day do not stay in the list next to the
        // new ones.
        GameData.Instance.playerInfo.mysteryCaveInfo.toolList.Clear();
        GameData.Instance.playerInfo.mysteryCaveInfo.toolList.AddRange(response.mysteryCaveTool);
        // 黑市拍卖会
        GameData.Instance.playerInfo.blackMarketInfo.captureNum = response.blackMarketCaptureNum;
        GameData.Instance.playerInfo.blackMarketInfo.hitNum = response.blackMarketHitNum;
        GameData.Instance.playerInfo.blackMarketInfo.refreshNum = response.blackMarketRefreshNum;
        // 大秘境
        GameData.Instance.playerInfo.grandSecretChallengeInfo.battleTimes = response.greateSecretPlaceBattleTimes;
        // 赏金狩猎
        GameData.Instance.playerInfo.wantedInfo.alreadyGotList.Clear();
        // Same clear-then-refill approach as the cave tools, so the already-claimed bounty list is
        // rebuilt from the response instead of growing across refreshes.
        GameData.Instance.playerInfo.wantedInfo.alreadyGotList.AddRange(response.wantedAlreadyGot);
        GameData.Instance.playerInfo.wantedInfo.diamondTimes = response.wantedChallengeTimes;
        // Although it sits among the bounty fields, this counter is stored directly on playerInfo,
        // not under wantedInfo.
        GameData.Instance.playerInfo.buyWishTimes = response.wishTimes;
        GameData.Instance.playerInfo.wantedInfo.killNum = response.wantedBossKillNum;
    }
        
    /// <summary>
    /// Passes the weekly gift data straight to the activity panel without checking a result code;
    /// the panel decides what to show.
    /// </summary>
    public void HandleWeeklyGiftInfo(C_WeeklyGift response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterWeeklyCardActivityPanel(response);
    }

    /// <summary>
    /// Only a reply with result OK reaches the weekly reward activity; any other code goes to the
    /// shared error display and leaves the activity unchanged.
    /// </summary>
    public void HandleWeeklyGiftClaimRewardResponse(C_WeeklyGiftResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.theActivityPanel.theVIPWeeklyRewardActivity.OnServerConfirmed(response);

        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Same pattern as the weekly gift info handler: close the overlay, then hand the raw response
    /// to the activity panel.
    /// </summary>
    public void HandleDailyGiftInfo(C_DailyGift response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterVIPDailyGiftActivityPanel(response);
    }

    public void HanldeDailyGiftClaimRewardResponse(C_DailyGiftResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.theActivityPanel.theVIPDailyRewardActivity.OnServerConfirmed(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }

    }

    public void HandleOnceGiftInfo(C_OnceGift response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theActivityPanel.EnterVIPOnceGiftActivityPanel(response);
    }

    /// <summary>
    /// The boss info is stored before the battle scene starts loading, so the scene can read
    /// GameData.Instance.unionBossInfo once it is up. The scene to load is passed as a fixed
    /// literal name.
    /// </summary>
    public void HandleGuildBossBegin(C_GuildBossBegin response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            GameData.Instance.unionBossInfo = response.bossInfo;
            LoadingManager.Instance.StartLoadBattleSceneForGuildBoss("Stage005");
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// On success it first records the remaining challenge count, then shows a one-button result
    /// box.
    /// </summary>
    public void HandleGuildBossEnd(C_GuildBossEnd result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == (int)NetworkRespondType.OK)
        {
            GameData.Instance.playerInfo.unionInfo.bossChallengeTimes = result.challengeTimes;
            string title = LSCManager.GetLS(LSInfo.战斗结果);
            string desp = LSCManager.GetLS(LSInfo.公会boss战结束信息_0_1_2);
            // The localized template takes three arguments: the damage turned into display text by
            // TranslateBigDecimalToGString, the contribution points, and the union gold. The
            // button callback returns to the main scene, so the scene change waits until the
            // player confirms.
            BattleManager.Instance.PopUpSingelBtnMessageBox(title, string.Format(desp,
                HelperTools.TranslateBigDecimalToGString(result.newDamage), result.contributionPoints,
                result.unionGold), LoadingManager.Instance.StartLoadMainSceneFadeToGuildBoss);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleGuildBossRewardInfo(C_GuildBossRewardInfo response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.OnUnionBossRewardServerResponse(response);
    }

    /// <summary>
    /// Builds the reward popup from up to two sources. Union gold becomes a synthetic item when it
    /// is above zero, and the reward item is added when its ID is above zero. For example,
    /// unionGold 50 and rewardItem.ID 0 give a one-entry list with Num 50. If both are zero, the
    /// popup receives an empty list.
    /// </summary>
    public void HandleGuildBossGetReward(C_GuildBossGetRewardResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            List<C_Item> itemList = new List<C_Item>();
            if (response.unionGold > 0)
            {
                C_Item unionGoldItem = new C_Item();
                // The union gold is packed as an item with type and ItemID 24, so it can share the
                // item popup with real items.
                unionGoldItem.type = 24;
                unionGoldItem.ItemID = 24;
                unionGoldItem.Num = response.unionGold;
                itemList.Add(unionGoldItem);
            }
            if (response.rewardItem.ID>0)
            {
                itemList.Add(response.rewardItem.item);
            }
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(itemList);
            // The two claimed flags are set on their own, each only when its part was actually
            // granted. The reward root is notified last, after the flags are updated.
            if (response.boxID > 0)
            {
                GameData.Instance.playerInfo.unionInfo.bossBoxClaimed = true;
            }
            if (response.unionGold > 0)
            {
                GameData.Instance.playerInfo.unionInfo.bossUnionGoldClaimed = true;
            }
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.rewardRoot.OnClaimUnionRewardServerConfirmed(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Finds the weapon by ID and overwrites the type and value of the enchant entry whose ID
    /// matches the response. The loop does not stop early, so every entry with that ID is updated.
    /// </summary>
    public void HandleWeaponEnchantRefresh(C_WeaponEnchantRefresh response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            var weapon = GameData.Instance.playerInfo.GetWeapon(response.weaponID);

            for (int i = 0; i < weapon.enchantInfoList.Count; ++i)
            {
                if (weapon.enchantInfoList[i].ID == response.enchantInfo.ID)
                {
                    weapon.enchantInfoList[i].type = response.enchantInfo.type;
                    weapon.enchantInfoList[i].value = response.enchantInfo.value;
                }
            }
            UIMain.Instance.theEnchantPanel.Refresh();

            // The battle stats are recalculated before SetLandMark, so SetLandMark receives the
            // player info with the new enchant already counted.
            GameData.Instance.playerInfo.CalculateBattleInfo(false);
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Holds the pending enchant change on the player info without changing the weapon's enchant
    /// list. No wait overlay is closed here.
    /// </summary>
    public void HandleWeaponEnchantTempChange(C_WeaponEnchantChange response)
    {
        GameData.Instance.playerInfo.tempWeaponEnchant = response;
    }



    /// <summary>
    /// Unlike the single-entry refresh, this replaces the weapon's whole enchant list with the
    /// server's list. After that it runs the same panel refresh, stat recalculation and landmark
    /// sequence.
    /// </summary>
    public void HandleWeaponEnchantAllRefresh(C_WeaponEnchantRefreshAll response)
    {
        GameMain.instance.LeaveWaitServerPanel();

        if (response.result == (int)NetworkRespondType.OK)
        {
            var weapon = GameData.Instance.playerInfo.GetWeapon(response.weaponId);

            weapon.enchantInfoList.Clear();
            weapon.enchantInfoList.AddRange(response.enchantInfoList);

            UIMain.Instance.theEnchantPanel.Refresh();
            GameData.Instance.playerInfo.CalculateBattleInfo(false);
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);

        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Success here is the literal 0. On success nothing is left to do once the overlay is closed;
    /// any other code is shown as an error.
    /// </summary>
    public void HandleJLCreateOrderResponse(int result, string submitTime)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == 0)
        {
            // do nothing
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    public void HandleMZCreateOrderResponse(string sign)
    {
    }

    /// <summary>
    /// These order-creation callbacks only close the wait overlay.
    /// </summary>
    public void HandleVIVOCreateOrderResponse(string orderNumber, string accessKey)
    {
        GameMain.instance.LeaveWaitServerPanel();
    }

    public void handleJZCreateOrderResponse(string sign)
    {
        GameMain.instance.LeaveWaitServerPanel();
    }

    public void HandleNubiaCreateOrderResponse(string sign)
    {
        GameMain.instance.LeaveWaitServerPanel();
    }



    public void HandleOnceGiftClaimRewardResponse(C_OnceGiftResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.theActivityPanel.theVIPSingleTimeRewardActivity.OnServerConfirmed(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Fades to the guild panel first, then switches it into not-in-guild mode using the received
    /// list.
    /// </summary>
    public void HandleUnionList(C_UnionListResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.FadeToGuildPanelServerConfirmed();
            UIMain.Instance.theGuildPanel.ShiftToNotInGuildModeImpl(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// The union detail is cached before ShiftToInGuildModeImpl runs, because in-guild mode is
    /// built from GameData.Instance.unionDetailCache, not from the response.
    /// </summary>
    public void HandleUnionDetail(C_UnionDetailResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.FadeToGuildPanelServerConfirmed();
            GameData.Instance.unionDetailCache = response.unionDetail;
            UIMain.Instance.theGuildPanel.ShiftToInGuildModeImpl();
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void HandleUnionMessage(C_UnionMessageResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.theGuildPanel.OnGetUnionMessage(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// A pushed notice, so no wait overlay is involved. The cache is touched only while the guild
    /// panel and its in-guild root exist. Every cached member with this ID gets the new type.
    /// </summary>
    public void HandleUnionMemberChange(int memberID, int memberNewType, int action)
    {
        if (UIMain.Instance.theGuildPanel != null && UIMain.Instance.theGuildPanel.alreadyInGuildRoot != null)
        {
            for (int i = 0; i < GameData.Instance.unionDetailCache.memberList.Count; ++i)
            {
                if (GameData.Instance.unionDetailCache.memberList[i].id == memberID)
                {
                    GameData.Instance.unionDetailCache.memberList[i].type = memberNewType;
                }
            }
        }
    }

    /// <summary>
    /// Skipped when no union detail has been cached yet. Otherwise the level and experience are
    /// updated before the in-guild root redraws its experience display.
    /// </summary>
    public void HandleUnionExpChange(C_UnionExpChange response)
    {
        if (GameData.Instance.unionDetailCache != null)
        {
            GameData.Instance.unionDetailCache.unionLevel = response.level;
            GameData.Instance.unionDetailCache.unionExp = response.exp;
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.UpdateUnionExp();
        }
    }

    public void HandleUnionCreateResponse(C_UnionCreateResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            // The new union ID is recorded before the panel is told, so the panel already sees the
            // player as a member of the created union.
            GameData.Instance.playerInfo.unionInfo.unionID = response.id;
            UIMain.Instance.theGuildPanel.OnCreateGuildServerConfirmed(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    public void HandleUnionSearchResponse(C_UnionSearchResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.theGuildPanel.OnSearchGuildServerConfirmed(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Action 0 adds the union ID to the player's pending applications, and the Contains check
    /// keeps it from being added twice. Any other action removes it. Because no duplicate is ever
    /// added, List.Remove, which drops only the first match, empties it fully.
    /// </summary>
    public void HandleUnionApply(C_UnionApplyResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            if (response.action == 0)
            {
                if (!GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Contains(response.id))
                {
                    GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Add(response.id);
                }
            }
            else
            {
                if (GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Contains(response.id))
                {
                    GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Remove(response.id);
                }
            }
            // The data update above happens even when the guild panel is null; only the panel
            // notification is skipped.
            if (UIMain.Instance.theGuildPanel != null)
            {
                UIMain.Instance.theGuildPanel.notInGuildRoot.OnUnionApplyServerConfirmed(response);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// A pushed change to the guild's applicant list, ignored while no union detail is cached.
    /// Action 0 appends the applicant only if no entry has the same ID. Action 1 removes one
    /// matching entry. Any other action changes nothing.
    /// </summary>
    public void HandleUnionApplyRequest(C_UnionMemeber newApplicant, int action)
    {
        if (GameData.Instance.unionDetailCache != null)
        {
            if (action == 0)
            {
                bool alreadyInList = false;
                for (int i = 0; i < GameData.Instance.unionDetailCache.requestMemeberList.Count; ++i)
                {
                    if (GameData.Instance.unionDetailCache.requestMemeberList[i].id == newApplicant.id)
                    {
                        alreadyInList = true;
                    }
                }
                if (!alreadyInList)
                {
                    GameData.Instance.unionDetailCache.requestMemeberList.Add(newApplicant);
                }
            }
            else if (action == 1)
            { 
                // The scan does not stop at the first hit, so targetIndex ends at the last entry
                // with this ID, and only that one entry is removed.
                int targetIndex = -1;
                for (int i = 0; i < GameData.Instance.unionDetailCache.requestMemeberList.Count; ++i)
                {
                    if (GameData.Instance.unionDetailCache.requestMemeberList[i].id == newApplicant.id)
                    {
                        targetIndex = i;
                    }
                }
                if (targetIndex > -1)
                {
                    GameData.Instance.unionDetailCache.requestMemeberList.RemoveAt(targetIndex);
                }
            }

        }
    }

    /// <summary>
    /// leaveServerWait controls the UI side. When it is true, the handler closes the overlay, shows
    /// the error and drops the applicant on failure, and notifies the applicant panel at the end.
    /// When it is false, only the cached data is changed.
    /// </summary>
    public void HandleUnionApplyProcess(C_UnionApplyProcessResponse result, bool leaveServerWait)
    {
        if (leaveServerWait)
        {
            GameMain.instance.LeaveWaitServerPanel();
        }
        if (result.result == (int)NetworkRespondType.OK)
        {
            // The union-side cache is changed only when the player belongs to a union (ID above
            // zero), that union is the one in the response, and a detail cache exists. In that
            // case action 0 moves the applicant into the member list and any other action just
            // drops the request.
            if (GameData.Instance.playerInfo.unionInfo.unionID > 0
                &&
                GameData.Instance.playerInfo.unionInfo.unionID == result.unionID
                &&
                GameData.Instance.unionDetailCache != null)
            {
                if (result.action == 0)
                {
                    GameData.Instance.unionDetailCache.ShiftRequestMemeberToMemberList(result.ID);
                }
                else
                {
                    GameData.Instance.unionDetailCache.RemoveFromRequestMemeberList(result.ID);
                }
            }
            // This part works on the player's own applications. If the player had applied to this
            // union and the action is 0, the player is now in it: the union ID is set and all
            // other pending applications are cleared. Any other action removes only this union
            // from the pending list.
            if (GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Contains(result.unionID))
            {
                if (result.action == 0)
                {
                    GameData.Instance.playerInfo.unionInfo.unionID = result.unionID;
                    GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Clear();
                }
                else
                {
                    if (GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Contains(result.unionID))
                    {
                        GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Remove(result.unionID);
                    }
                }
            }
        }
        else
        {
            if (leaveServerWait)
            {
                HelperTools.HandleErrorMessge(result.result);
                // On failure the applicant is still removed from the cached request list, so the
                // stale request does not stay on screen.
                GameData.Instance.unionDetailCache.RemoveFromRequestMemeberList(result.ID);
            }
        }
        if (leaveServerWait)
        {
            // Runs after both the success and failure branches whenever leaveServerWait is true,
            // so the applicant panel always gets the result, including failed ones.
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.unionApplicantRoot.OnServerConfirmed(result);
        }
    }

    /// <summary>
    /// The member is removed from the cached list before the affair root is notified. As in the
    /// applicant handler, the scan keeps the last matching index, so one entry is removed.
    /// </summary>
    public void HandleUnionKickMember(int result, int memberID)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)NetworkRespondType.OK)
        {
            int targetIndex = -1;
            for (int i = 0; i < GameData.Instance.unionDetailCache.memberList.Count; ++i)
            {
                if (GameData.Instance.unionDetailCache.memberList[i].id == memberID)
                {
                    targetIndex = i;
                }
            }
            if (targetIndex >= 0)
            {
                GameData.Instance.unionDetailCache.memberList.RemoveAt(targetIndex);
            }
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.OnKickMemberServerResponse(memberID);
        }
        else
        {
            HelperTools.HandleErrorMessge(result);

        }
    }

    /// <summary>
    /// When the kicked member is this player, the union ID is set to -1, which fails the "above
    /// zero" in-union test used in HandleUnionApplyProcess. A player who is on the guild screen is
    /// also faded back to the main state. Otherwise the member is removed from the cache, if one
    /// exists.
    /// </summary>
    public void HandleUnionKickMemberInform(int memberID)
    {
        if (GameData.Instance.playerInfo.ID == memberID)
        {
            GameData.Instance.playerInfo.unionInfo.unionID = -1;
            if (UIMain.Instance.RecentUISTate == UIState.GuildState)
            {
                UIMain.Instance.FadeToUIState(UIState.MainState);
            }
        }
        else
        {
            int targetIndex = -1;
            if (GameData.Instance.unionDetailCache != null)
            {
                for (int i = 0; i < GameData.Instance.unionDetailCache.memberList.Count; ++i)
                {
                    if (GameData.Instance.unionDetailCache.memberList[i].id == memberID)
                    {
                        targetIndex = i;
                    }
                }
            }
            if (targetIndex > -1)
            {
                GameData.Instance.unionDetailCache.memberList.RemoveAt(targetIndex);
            }
        }
    }

    public void HandleUnionRetire(int result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)NetworkRespondType.OK)
        {
            // Clears the player's union ID the same way as a kick, using -1, before the affair
            // root handles the retire.
            GameData.Instance.playerInfo.unionInfo.unionID = -1;
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.OnRetireServerResponse();
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// Builds the floating text lines in order: a critical label only when isCritical is set, then
    /// the progress gained, then the experience gained. For example, isCritical true, gottenProcess
    /// 10 and gottenExp 5 give three lines.
    /// </summary>
    public void HandleUnionDonateResponse(C_UnionDonateResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == (int)NetworkRespondType.OK)
        {
            List<string> infoList = new List<string>();
            if (result.isCritical)
            {
                infoList.Add(LSCManager.GetLS(LSInfo.暴击));
            }
            infoList.Add(string.Format(LSCManager.GetLS(LSInfo.获得捐献进度_),result.gottenProcess));
            infoList.Add(string.Format(LSCManager.GetLS(LSInfo.获得公会经验_), result.gottenExp));

            AttributeChangeManager.PopUpStringLabel(infoList, null);

            // The union gold popup item is always built on success, with type and ItemID 24 as in
            // the boss reward handler. The altar root is notified after both popups.
            C_Item guildGoldGot = new C_Item();
            guildGoldGot.ItemID = 24;
            guildGoldGot.type = 24;
            guildGoldGot.Num = result.unionGold;
            List<C_Item> somethingGot = new List<C_Item>();
            somethingGot.Add(guildGoldGot);
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(somethingGot);

            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAltarRoot.OnDonateServerConfirmed(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleUnionDonateGetRewardResponse(C_UnionDonateGetRewardResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == (int)NetworkRespondType.OK)
        {
            // Unlike the donate handler, the reward items come ready-made in the response and go
            // to the get-item panel as they are.
            UIMain.Instance.PopUpGetItemPanel(result.rewardItemList);
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAltarRoot.OnDonateClaimRewardServerConfirmed(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleUnionDonateGetInfo(C_UnionDonateInfoResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == (int)NetworkRespondType.OK)
        { 
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.HandleUnionDonateGetInfo(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    /// <summary>
    /// Forwards the boss list to the boss root without checking a result code; the root handles the
    /// response itself.
    /// </summary>
    public void HandleUnionBossGetInfo(C_UnionBossList result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.OnUnionBossInfoServerResponse(result);
    }

    public void HandleUnionBossSetTarget(C_UnionBossSetTargetResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.OnSetTargetServerConfirmed(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleUnionQuit(C_UnionMemberQuitResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == (int)NetworkRespondType.OK)
        {
            // Besides clearing the union ID, it stores the server's last quit time, so later
            // screens can read when the player left.
            GameData.Instance.playerInfo.unionInfo.unionID = -1;
            GameData.Instance.playerInfo.unionInfo.lastQuitTime = result.lastQuitTime;
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.OnQuitServerResponse();
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleUnionVicePresidentChange(C_UnionViceChairmenResponse result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.OnAppointViceMasterResponse(result);
        }
        else
        {
            HelperTools.HandleErrorMessge(result.result);
        }
    }

    public void HandleUnionImpeach(int result, int chairmanID)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)NetworkRespondType.OK)
        {
            // On success the in-guild root is reset to its main state and a success box is shown.
            // The cached member list is not changed here.
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.MainState;
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.弹劾), LSCManager.GetLS(LSInfo.弹劾帮主成功));
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// Updates cached member types: the member with chairmanID gets type 2 and the one with
    /// memberID gets type 0. Because of the else-if, an entry matching both IDs gets only type 2.
    /// </summary>
    public void HandleUnionChairmanDemise(int result, int memberID, int chairmanID)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)NetworkRespondType.OK)
        {
            for (int i =0; i < GameData.Instance.unionDetailCache.memberList.Count; ++i)
            {
                if (GameData.Instance.unionDetailCache.memberList[i].id == chairmanID)
                {
                    GameData.Instance.unionDetailCache.memberList[i].type = 2;
                }
                else if (GameData.Instance.unionDetailCache.memberList[i].id == memberID)
                {
                    GameData.Instance.unionDetailCache.memberList[i].type = 0;
                }
            }

            // The affair view is redrawn only while the guild screen is open and the local player
            // is the one identified by chairmanID.
            if (UIMain.Instance.RecentUISTate == UIState.GuildState && GameData.Instance.playerInfo.ID == chairmanID)
            {
                UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.ApplyInfo();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

    /// <summary>
    /// manner chooses the field the new text goes into: 0 for the notice and 1 for the recruitment
    /// text. 2 and any other value only log. The affair root is still notified in every case, as
    /// long as the guild panel exists.
    /// </summary>
    public void HandleUnionInfoChange(C_UnionInfoChange response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            if (response.manner == 0)
            {
                GameData.Instance.unionDetailCache.notice = response.content;
            }
            else if (response.manner == 1)
            {
                GameData.Instance.unionDetailCache.recruitment = response.content;
            }
            else if (response.manner == 2)
            {
                Debug.LogError("Not Implmented");
            }
            else
            {
                Debug.LogError("EpicFail");
            }

            if (UIMain.Instance.theGuildPanel != null)
            {
                UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAffairRoot.OnUnionInfoChangeServerConfirmed(response);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// Opens the guild shop with the server's data without checking a result code.
    /// </summary>
    public void HandleUnionGuildShop(C_GuildShop response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildShopRoot.OnEnterUnionShopServerConfirmed(response);
    }

    public void HandleUnionGuildShopBuy(C_GuildShopBuyResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildShopRoot.OnBuyGuildItemServerResponse(response);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// The talent page is stored only when player info exists. The settings popup is told only in
    /// the main scene, because that popup belongs to the main-scene UI.
    /// </summary>
    public void HandleSetHangUpTalentPageResult(int result, int talentPage)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)NetworkRespondType.OK)
        {
            if (GameData.Instance.playerInfo != null)
            {
                GameData.Instance.playerInfo.hangUpTalentPage = talentPage;
            }
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.theOnHookPanel.theSettingPopUp.OnServerResponse();
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }

    }

    public void HandleWeaponEquipExtraResult(C_WeaponEquipExtraResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        Debug.LogError("NotImplemented");
        if (response.result == (int)NetworkRespondType.OK)
        {
            // The new weapon's config gives the item type used to find which equipped IDs it
            // replaces.
            EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(response.weaponID);
            // slotID 1 works on the hang-up set and 2 on the peak set. Any other slot changes
            // neither list, but the extra equipment info is still rebuilt below.
            if (response.slotID == 1)
            {
                // IDs to remove are collected first and removed in a second loop, so the list is
                // not changed while it is being indexed. Every equipped ID with the same item type
                // is removed, then the new weapon is added. For example, [101, 205] with 101
                // sharing the new weapon's type, and new ID 150, becomes [205, 150].
                List<int> removed = new List<int>();
                for (int i = 0;i< GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Count;++i)
                {
                    int eID = GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp[i];
                    EquipmentConfigManger.EquipmentConfig eC = EquipmentConfigManger.GetEquipmentConfig(eID);
                    if (eC.itemType == equipmentConfig.itemType)
                    {
                        removed.Add(eID);
                    }
                }
                for (int j = 0; j < removed.Count;++j )
                {
                    GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Remove(removed[j]);
                }
                GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Add(response.weaponID);
            }
            else if (response.slotID == 2)
            {
                List<int> removed = new List<int>();
                for (int i = 0; i < GameData.Instance.playerInfo.Weapons.EquippedIDsPeak.Count; ++i)
                {
                    int eID = GameData.Instance.playerInfo.Weapons.EquippedIDsPeak[i];
                    EquipmentConfigManger.EquipmentConfig eC = EquipmentConfigManger.GetEquipmentConfig(eID);
                    if (eC.itemType == equipmentConfig.itemType)
                    {
                        removed.Add(eID);
                    }
                }

                for (int j = 0; j < removed.Count; ++j)
                {
                    GameData.Instance.playerInfo.Weapons.EquippedIDsPeak.Remove(removed[j]);
                }
                GameData.Instance.playerInfo.Weapons.EquippedIDsPeak.Add(response.weaponID);
            }
            // The derived extra equipment info is rebuilt after the ID list changes, so it matches
            // the new set.
            GameData.Instance.playerInfo.PrepareExtraEquipmentInfo();

            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                // The equip UI is refreshed only in the main scene, where UIMain's panels are
                // shown.
                UIMain.Instance.Handle_WEAPON_EQUIP(response.weaponID);
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// 处理通知 不用显示等待提示
    /// </summary>
    /// <param name="response"></param>
    public void HandleWeaponUnEquipExtraResult(C_WeaponEquipExtraResponse response)
    {
        // List.Remove takes out only the first matching ID from the chosen set. An unknown slot
        // changes no list, but the derived info is still rebuilt.
        if (response.result == (int)NetworkRespondType.OK)
        {
            if (response.slotID == 1)
            {
                GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Remove(response.weaponID);
            }
            else if (response.slotID == 2)
            {
                GameData.Instance.playerInfo.Weapons.EquippedIDsPeak.Remove(response.weaponID);
            }
            GameData.Instance.playerInfo.PrepareExtraEquipmentInfo();
        }
    }

    /// <summary>
    /// 不用显示等待动画
    /// </summary>
    /// <param name="setID"></param>
    public void HandleExtraWeaponInit(int setID)
    {
        // Resets set 1 or set 2 to the item IDs of the currently equipped weapons, in the same
        // order. Any other setID leaves both sets as they are and only rebuilds the derived info.
        if (setID == 1)
        {
            GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Clear();
            for (int i = 0;i < GameData.Instance.playerInfo.equippedWeaponList.Count;++i)
            {
                GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Add(GameData.Instance.playerInfo.equippedWeaponList[i].ItemID);
            }
        }
        else if (setID == 2)
        {
            GameData.Instance.playerInfo.Weapons.EquippedIDsPeak.Clear();
            for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; ++i)
            {
                GameData.Instance.playerInfo.Weapons.EquippedIDsPeak.Add(GameData.Instance.playerInfo.equippedWeaponList[i].ItemID);
            }
        }
        GameData.Instance.playerInfo.PrepareExtraEquipmentInfo();
    }

    /// <summary>
    /// Received chat is passed to GameData, which owns the chat history.
    /// </summary>
    public void HandleReceiveChatContent(C_ReceiveChatContentResponse response)
    {
        GameData.Instance.Handle_ChatContent(response);
    }

    public void HandleEnterMysterCave(List<int> activatedList)
    {
        GameMain.instance.LeaveWaitServerPanel();

        // The age effect is applied from the activated list before the screen fades into the cave
        // exploration state, so that state opens with the effect in place.
        MysteryCaveConfigManager.ApplyAgeEffect(activatedList);
        UIMain.Instance.FadeToUIState(UIState.EnchantingRockCaveExplorationState);
    }

    /// <summary>
    /// On success the player's own message, stored earlier in GameData.Instance.playerSendChat,
    /// goes through the same Handle_ChatContent path as received chat. If the chat panel is
    /// missing, only an error is logged and the message is still added.
    /// </summary>
    public void HandleReceiveChatResult(C_SendChatResponse response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result == (int)NetworkRespondType.OK)
        {
            ChatPanel chatPanel = UIMain.Instance.theChatPanel;
            if (chatPanel == null)
            {
                Debug.LogError("聊天界面突然消失！！！");
            }
            else
            {
                chatPanel.FocusTheInput();
            }
            GameData.Instance.Handle_ChatContent(GameData.Instance.playerSendChat);
        }
        else
        {
            HelperTools.HandleErrorMessge(response.result);
        }
    }

    /// <summary>
    /// The relic list is first joined into one string, one relic per line, and logged as a warning
    /// together with the change type. Type 0 adds or updates relics, type 1 deletes them, and any
    /// other type only logs. PrepareRelicInfo runs afterwards in every case.
    /// </summary>
    public void HandleRelicChange(C_RelicChange result)
    {
        string str = string.Empty;
        for (int i = 0; i < result.relicList.Count; ++i)
        {
            str = str + result.relicList[i].ToString() + "\n";
        }
        Debug.LogWarning("result type" + result.type.ToString() + "HandleRelicChange finalString = " + str);
        if (result.type == 0)
        {
            List<C_Relic> toBeAdded = new List<C_Relic>();
            //添加
            for (int i = 0; i < result.relicList.Count; ++i)
            {
                // An existing relic with the same instID is replaced in place. New relics are
                // marked isNew and added only after the loop, so the inner search looks at the old
                // package only. For example, a package [1, 2] and incoming [2, 3] become [1, 2
                // replaced, 3 new].
                bool alreadyExist = false;
                for (int j = 0; j < GameData.Instance.playerInfo.relicPackageList.Count; ++j)
                {
                    if ((GameData.Instance.playerInfo.relicPackageList[j].instID == result.relicList[i].instID))
                    {
                        alreadyExist = true;
                        GameData.Instance.playerInfo.relicPackageList[j] = result.relicList[i];
                    }
                }
                if (alreadyExist == false)
                {
                    result.relicList[i].isNew = true;
                    toBeAdded.Add(result.relicList[i]);
                }
            }
            GameData.Instance.playerInfo.relicPackageList.AddRange(toBeAdded);
        }
        else if (result.type == 1)
        {
            //删除
            List<int> toBeDeleted = new List<int>();
            for (int i = 0; i < result.relicList.Count; ++i)
            {
                // For each incoming instID the scan keeps the last matching index, so one package
                // entry is removed per incoming relic. IDs not found in the package are ignored.
                int targetIndex = -1;
                for (int j = 0; j < GameData.Instance.playerInfo.relicPackageList.Count; ++j)
                {
                    if ((GameData.Instance.playerInfo.relicPackageList[j].instID == result.relicList[i].instID)
                     )
                    {
                        targetIndex = j;
                    }
                }
                if (targetIndex > -1)
                {
                    GameData.Instance.playerInfo.relicPackageList.RemoveAt(targetIndex);
                }
            }
        }
        else
        {
            Debug.LogError("UnExpected");
        }
        GameData.Instance.playerInfo.PrepareRelicInfo();
    }

    /// <summary>
    /// Stats are recalculated and the landmark is set before any UI refresh. The detail popup is
    /// refreshed first and its operating instID is read, then only the panel for the current UI
    /// state is refreshed.
    /// </summary>
    public void HandleRelicEnhanceResult(int result)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (result == (int)NetworkRespondType.OK)
        {
            GameData.Instance.playerInfo.CalculateBattleInfo(false);
            AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);

            if (UIMain.Instance!=null)
            {
                int operatingInstID = -1;
                UIMain.Instance.theRelicDetailPopUp.Refresh();
                // The instID is read after the popup refresh, then used to refresh just that
                // relic's entry in the package or palace list, not the whole list.
                operatingInstID = UIMain.Instance.theRelicDetailPopUp.GetOperatingRelicInstID();
                if (UIMain.Instance.RecentUISTate == UIState.RelicPackageState)
                {                    
                    UIMain.Instance.theRelicPackagePanel.SimplyRefreshTargetInstID(operatingInstID);
                }
                else if (UIMain.Instance.RecentUISTate == UIState.RelicPalaceState)
                {
                    UIMain.Instance.theRelicPalacePanel.SimplyRefreshTargetInstID(operatingInstID);
                }
                else if (UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateTop
                    || UIMain.Instance.RecentUISTate == UIState.RetinueDetailStateNotTop
                    )
                {
                    UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
                }
            }
        }
        else
        {
            HelperTools.HandleErrorMessge(result);
        }
    }

}
