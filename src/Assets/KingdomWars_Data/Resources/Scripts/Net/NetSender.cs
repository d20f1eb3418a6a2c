/*
 * Turns client-side game actions into protocol messages and hands each one to
 * ProjectL.Network.Client.Instance.Send. Most methods pick a message id from
 * ProjectL.Network.Protocal and build the body in one of three ways: a generic private helper at
 * the end of the class that wraps one int, long, string, bool, int pair or int list; a specific
 * builder that fills a proto, often through a ClientClass converter for client objects such as
 * C_BattleDetailInfo; or a proto filled inline and passed to SerializeMsg. Requests that carry no
 * data are sent as a ProtoMessage around a new empty MemoryStream. Apart from the lazily created
 * object behind instance, the class keeps no state of its own; it reads GameDefine.THIRD_PARTY_ID
 * and GameTimeManager.instance.Local_MS, and its two boss-end senders write
 * GameData.Instance.bossBattleResultIsWin. No method waits for or reads a reply.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Keeps no per-request state: every method builds a new message from its own arguments, so nothing
/// in this class links one call to another or enforces an order between them.
/// </summary>
public class NetSender
{
    /// <summary>
    /// Set on the first read of instance and never cleared anywhere in this class, so that one
    /// object serves every later call.
    /// </summary>
    private static NetSender sInstance;

    /// <summary>
    /// Private, so code outside the class can only reach a NetSender through instance; there is
    /// nothing to set up, because every method takes its data from arguments or from other
    /// singletons.
    /// </summary>
    private NetSender() { }

    /// <summary>
    /// Returns the one shared NetSender, creating it on the first read; every later read returns
    /// that same object.
    /// </summary>
    public static NetSender instance
    {
        get
        {
            if ( sInstance == null )
            {
                sInstance = new NetSender();
            }
            return sInstance;
        }
    }

    #region
    //指定服务器单独log
    public void SEND_SERVERLOG( string log )
    {
        // The text goes out as a StringValueProto under C2S_SERVERLOG with no length or null check
        // before it is assigned, so callers decide what is worth sending.
        ProjectL.Network.Client.Instance.Send( Build_StringValueProto( ( int )ProjectL.Network.Protocal.C2S_SERVERLOG, log ) );
    }
    // 用户登陆请求
    public void SEND_LOGIN( string sessionID ,string userID , string userType , int serverID , int thirdPartyID , string extraStr , string systemInfo , string versionString )
    {
        // Build_LoignProto copies all eight values into LoginProto in the order given; extraStr
        // lands in stringValue1 and versionString in clientVersion, so the names on the wire
        // differ from the parameter names.
        ProjectL.Network.Client.Instance.Send( Build_LoignProto( sessionID , userID , userType , serverID , thirdPartyID , extraStr , systemInfo , versionString ) );
    }

    // 用户创建角色请求
    public void SEND_CREATECHAR( string name , bool isMale )
    {
        // Build_CreateCharProto copies the name and the gender flag into CreateCharProto; the name
        // is not trimmed or checked for length here.
        ProjectL.Network.Client.Instance.Send( Build_CreateCharProto( name , isMale ) );
    }

    // 服务器Test验证请求
    public void SEND_SERVER_TEST( int key )
    {
        // key is the single value of an IntValueProto; this and the other one-int senders differ
        // only in the message id passed to Build_IntValueProto.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_TEST , key ) );
    }
    //根据选择发送是否成年的消息
    public void SEND_ISADULT(bool isADULT)
    {
        // Both true and false produce a message, since the flag is wrapped in a BoolValueProto
        // rather than used to decide whether to send; nothing is stored on this side.
        ProjectL.Network.Client.Instance.Send(Build_BoolValueProto((int)ProjectL.Network.Protocal.C2S_ADULT, isADULT));
    }
    //创建订单
    public void SEND_ORDER_CREATE( int itemID , int num )
    {
		// The third-party id is not a parameter: it is taken from GameDefine.THIRD_PARTY_ID and
		// handed to Build_OrderCreateProto next to the item id and count.
		ProjectL.Network.Client.Instance.Send( Build_OrderCreateProto( itemID , num , GameDefine.THIRD_PARTY_ID) );
    }

    // 心跳请求
    public void SEND_HEARTBEAT()
    {
        // With no payload, the message is just the protocol id around a new empty MemoryStream; a
        // fresh stream is created on each call, so no stream object is shared between messages.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_HEARTBEAT , new System.IO.MemoryStream() ) );
    }

    // 引导完成请求
    public void SEND_GUIDE_DONE( int guideID )
    {
        // guideID travels as the plain value of an IntValueProto under C2S_GUIDE_DONE.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto(( int )ProjectL.Network.Protocal.C2S_GUIDE_DONE, guideID));
    }

    // 卡牌阵型改变
    public void SEND_CARD_CHANGE_FORMATION_REQUEST( C_Formation formation )
    {
        // The mapping from C_Formation to CardChangeFormationRequestProto happens in
        // ClientClass.C2S_Build_CardChangeFormationRequestProto;
        // Build_CardChangeFormationRequestProto adds only the message id.
        ProjectL.Network.Client.Instance.Send( Build_CardChangeFormationRequestProto( formation ) );
    }
    //卡牌一键突破
    public void SEND_CARD_ONE_BUTTON_AWAKE()
    {
        // Same empty-body form as the heartbeat: the protocol id alone names the request.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( (int)ProjectL.Network.Protocal.C2S_CARD_ONE_BUTTON_AWAKE, new System.IO.MemoryStream() ) );
    }
    #endregion

    ///////////
    //STAGE
    ///////////
    #region STAGE
    // 发送进入关卡请求( 暂时包括章节boss, 普通boss, 最后一章boss, 活动boss, 主关卡 )
    public void SEND_STAGE_ENTER( int stageID , int rankID )
    {
        // Build_EnterStageProto sets isBigStage to true, so every stage entry sent from here
        // carries that flag whatever ids are passed in.
        ProjectL.Network.Client.Instance.Send( Build_EnterStageProto( stageID , rankID ) );
    }

    // 向服务器发送战斗继续请求(掉落卡牌界面点下一关发送)
    public void SEND_STAGE_CONTINUE( int stageID, int rankID , int progress, int battleFlag , C_BattleDetailInfo battleDetailInfo )
    {
        // All five values go to ClientClass.C2S_Build_StageProcessProto, which fills
        // StageProcessProto; this path adds only C2S_STAGE_CONTINUE.
        ProjectL.Network.Client.Instance.Send( Build_StageProcessProto( stageID , rankID , progress , battleFlag , battleDetailInfo ) );
    }
    // 离开关卡(广告拒绝复活时发送)( 包括章节boss, 普通boss, 最后一章boss, 活动boss, 主关卡 )
    public void SEND_STAGE_LEAVE( int stageID )
    {
        // Logged at error level, so this request shows up even when the log is filtered down to
        // errors.
        UnityEngine.Debug.LogError( "C2S_STAGE_LEAVE" );
        // Only the stage id is sent, wrapped by Build_LeaveStage in a StageLeaveProto rather than
        // the generic IntValueProto.
        ProjectL.Network.Client.Instance.Send( Build_LeaveStage( stageID ) );
    }
    // 使用看视频复活时发送( 包括章节boss, 普通boss, 最后一章boss, 活动boss, 主关卡 )
    public void SEND_STAGE_REVIVE(bool isRevive )
    {
        // The flag is sent whether true or false; what a false value leads to is not decided here.
        ProjectL.Network.Client.Instance.Send( Build_BoolValueProto( ( int )ProjectL.Network.Protocal.C2S_STAGE_REVIVE, isRevive));
    }
    // 向服务器发送推荐战力战斗请求( 主要是PVE战斗的请求 )( 包括章节boss, 普通boss, 最后一章boss, 活动boss, 主关卡 )
    public void SEND_PVE_BATTLE_REQUEST( int inputRankID , int inputStageID , int inputProgress )
    {
        // The order here is rank, stage, progress, matching the rankId, stageId, progress fields
        // of Build_PveBattleRequest; all three are int, so a call with the ids swapped still
        // compiles and sends them in the wrong fields.
        ProjectL.Network.Client.Instance.Send( Build_PveBattleRequest( inputRankID , inputStageID , inputProgress ) );
    }
    // 自动通关
    public void SEND_STAGE_BATTLE_AUTO( int stageID, int blockIndex )
    {
        UnityEngine.Debug.Log( "SEND_STAGE_BATTLE_AUTO  "+ stageID+"  "+ blockIndex );
        // stageID becomes intValue1 and blockIndex intValue2 of an IntIntProto, so position alone
        // separates them: a call with (12, 3) sends stage 12, block 3.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_STAGE_BATTLE_AUTO, stageID , blockIndex ) );
    }
    // 开始战斗boss
    public void SEND_STAGE_BATTLEBEGIN(int stageID, int rankID)
    {
        // Takes stage then rank, the reverse of SEND_STAGE_BATTLEEND, which takes rank then stage;
        // both are int, so a mix-up is not caught by the compiler.
        ProjectL.Network.Client.Instance.Send( BuildStageBossBattleBegin( stageID , rankID ) );
    }
    // 结束关卡boss
    public void SEND_STAGE_BATTLEEND(int rankID, int stageID , int type , long inputBattleTime , C_BattleDetailInfo battleDetailInfo )
    {
        // Written before the message is sent, so any code reading
        // GameData.Instance.bossBattleResultIsWin sees this result at once: type 1 sets it true,
        // any other value, such as 0 or 2, sets it false.
        GameData.Instance.bossBattleResultIsWin = type == 1;
        // BuildStageBossBattleEnd passes all five values to
        // ClientClass.C2S_Build_StageBossBattleEnedRequest and tags the result
        // C2S_STAGE_BATTLEBOSSEND.
        ProjectL.Network.Client.Instance.Send( BuildStageBossBattleEnd( rankID , stageID , type , inputBattleTime , battleDetailInfo ) );
    }
    // 开始战斗难度关boss
    public void SEND_HARDMODE_STAGE_BATTLEBEGIN( int stageID , int rankID )
    {
        UnityEngine.Debug.Log("C2S_HARDSTAGE_BATTLEBOSSBEGIN stageID = " + stageID + " rankID = " + rankID);
        // Uses the same ClientClass begin builder as SEND_STAGE_BATTLEBEGIN; the only difference
        // on the wire is the C2S_HARDSTAGE_BATTLEBOSSBEGIN id.
        ProjectL.Network.Client.Instance.Send( BuildHardModeStageBossBattleBegin( stageID , rankID ) );
    }
    // 结束事件难度关boss
    public void SEND_HARDMODE_STAGE_BATTLEEND( int rankID , int stageID , int type , long inputBattleTime , C_BattleDetailInfo battleDetailInfo )
    {
        UnityEngine.Debug.Log( "C2S_HARDSTAGE_BATTLEBOSSEND" );
        // Shares the bossBattleResultIsWin flag with SEND_STAGE_BATTLEEND, so whichever of the two
        // ran last decides its value; again only type 1 gives true.
        GameData.Instance.bossBattleResultIsWin = type == 1;
        // Same finish proto as the normal boss end, sent under C2S_HARDSTAGE_BATTLEBOSSEND.
        ProjectL.Network.Client.Instance.Send( BuildHardModeStageBossBattleEnd( rankID , stageID , type , inputBattleTime , battleDetailInfo ) );
    }
    //技能系统
    public void Send_EndBattleSkillRequest( long battleStartTime , long battleEndTime , List<BattleManager.SkillUseInfo> skillUseInfoList , int battleType , List<PlayerSkillInfo> inputPlayerSkillInfoList )
    {
        UnityEngine.Debug.Log( "Send_EndBattleSkillRequest" );
        // The use records are split into three parallel lists so that index i in each one
        // describes the same skill use; BuildEndBattleSkillRequestProto reads them back by that
        // shared index.
        List<int> skillIDList = new List<int>();
        List<long> skillUseTimeList = new List<long>();
        List<int> skillRankList = new List<int>();
        // Keeps the order of skillUseInfoList; an empty list gives three empty lists and a message
        // with no skillDetail entries.
        for (int i = 0; i < skillUseInfoList.Count; i++)
        {
            skillIDList.Add(skillUseInfoList[i].skillID);
            skillUseTimeList.Add(skillUseInfoList[i].useTime);
            skillRankList.Add(skillUseInfoList[i].skillRank);
        }
        // Fixed at 1 here and written into proto.version before the md5 field is assigned, so it
        // is part of the proto that md5 is derived from.
        int version = 1;
        // The proto is filled and its md5 assigned before serialization under
        // C2S_END_BATTLE_SKILL, and only then is the message sent.
        ProjectL.Network.Client.Instance.Send( BuildEndBattleSkillRequest( battleStartTime , battleEndTime , skillIDList , skillUseTimeList , skillRankList , battleType , inputPlayerSkillInfoList , version ) );
    }



    #endregion

    ///////////
    //Order
    ///////////
    #region Order
    // 金立创建订单
    public void SendJLCreateOrder( string playerID , string apiKey , string dealPrice , string outOrderNo , string subject )
    {
        // BuildJLCreateOrder maps the five strings one-to-one onto snake_case fields; all are
        // strings, so argument order is the only thing keeping price, order number and subject
        // apart.
        ProjectL.Network.Client.Instance.Send( BuildJLCreateOrder( playerID , apiKey , dealPrice , outOrderNo , subject ) );
    }
    // 魅族创建订单
    public void SendMZCreateOrder(string finalString)
    {
        // finalString is sent exactly as the caller built it; this method adds no fields and does
        // no formatting.
        ProjectL.Network.Client.Instance.Send( Build_StringValueProto((int)ProjectL.Network.Protocal.C2S_ORDER_MZ_CREATE_ORDER, finalString));
    }
    // VIVO创建订单
    public void SEND_VIVO_CREATE_ORDER(int playerID, string cpOrderID, int orderAmount, string orderTitle, string orderDesc, string exInfo)
    {
        // BuildVivoCreateOrder turns the two int arguments into decimal text, so a playerID of
        // 1024 and an orderAmount of 600 reach the proto as "1024" and "600".
        ProjectL.Network.Client.Instance.Send( BuildVivoCreateOrder( playerID , cpOrderID , orderAmount , orderTitle , orderDesc , exInfo ) );
    }
    // 聚众创建订单
    public void SendJZCreateOrder(string orderID, string goodsID, string price, string gameUID, string sdkUID)
    {
        // All five values are strings mapped onto order_id, product_id, price, game_uid and u_id;
        // game_id is added inside BuildJZCreateOrder rather than taken from the caller.
        ProjectL.Network.Client.Instance.Send( BuildJZCreateOrder( orderID , goodsID , price , gameUID , sdkUID ) );
    }
    #endregion

    //////////////////
    // STAGE
    /////////////////
    #region SATGE
    // 点击通关扫荡发送( 包括章节boss, 普通boss, 最后一章boss, 活动boss, 主关卡 )
    public void SEND_STAGE_BOSS_CLEAR(int stageID, int rankID , int times )
    {
        UnityEngine.Debug.Log( "SEND_STAGE_BOSS_CLEAR stageID = " + stageID + " rankID = " + rankID + " times = " + times);
        // times goes unchecked to ClientClass.C2S_BuildStageBossClearBegin; a zero or negative
        // count is not rejected on this side.
        ProjectL.Network.Client.Instance.Send( BuildStageBossClear( stageID , rankID , times ) );
    }
    // 点击难度关扫荡
    public void SEND_HARDMODE_STAGE_BOSS_CLEAR( int stageID , int rankID , int times )
    {
        UnityEngine.Debug.Log( "C2S_HARDSTAGE_BOSSCLEAR" );
        // Builds the same StageBossClearBeginProto as the normal sweep; only the
        // C2S_HARDSTAGE_BOSSCLEAR id differs.
        ProjectL.Network.Client.Instance.Send( BuildHardModeStageBossClear( stageID , rankID , times ) );
    }
    // 通过最后一个关卡
    public void SEND_STAGE_COMPLETE()
    {
        UnityEngine.Debug.LogWarning("C2S SEND_STAGE_COMPLETE");
        // No payload: the message id alone carries the request.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_STAGE_COMPLETE , new System.IO.MemoryStream()));
    }
    // 地图探索宝箱奖励
    public void SEND_STAGE_EXPLORE_REWARD( int stageID )
    {
        // stageID goes out as the single value of an IntValueProto.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_STAGE_EXPLORE_REWARD , stageID ));
    }
    //每日挑战
    public void SEND_STAGE_DAILY_ATTACK( int activityID , int difficulty , int formationID , int attackType , int useItemID )
    {
        // Build_DailyStageAttackRequest fills activityId, difficulty, formationId, attackType and
        // useItemId in that order; all five are int, so a reordered call compiles.
        ProjectL.Network.Client.Instance.Send( Build_DailyStageAttackRequest(activityID , difficulty , formationID , attackType , useItemID));
    }
    /// <summary>
    /// The whole completion record is converted by
    /// ClientClass.C2S_Build_DailyStageAttackCompleteRequest; this method only chooses
    /// C2S_STAGE_DAILY_ATTACK_COMPLETE.
    /// </summary>
    public void SEND_STAGE_DAILY_ATTACK_COMPLETE( C_DailyStageAttackCompleteRequest request )
    {
        ProjectL.Network.Client.Instance.Send( Build_DailyStageAttackCompleteRequest(request));
    }
    /// <summary>
    /// The three ints go into an IntValuesProto list in a fixed order, and the receiver can tell
    /// them apart only by position: (7, 2, 1) is sent as activity 7, difficulty 2, type 1.
    /// </summary>
    public void SEND_STAGE_DAILY_ATTACK_CATCH( int activityID ,int difficulty ,int type )
    {
        List<int> msgList = new List<int>();
        msgList.Add( activityID );
        msgList.Add( difficulty );
        msgList.Add( type );
        // Build_IntValuesProto keeps the list order, which is why the three Add calls above must
        // stay in this sequence.
        ProjectL.Network.Client.Instance.Send( Build_IntValuesProto( ( int )ProjectL.Network.Protocal.C2S_STAGE_DAILY_ATTACK_CATCH , msgList ) );
    }
        #endregion

        //////////
        // CARD
        //////////
        #region CARD
    //领取掉落卡片
    public void SEND_CATCH_CARD( int catchType )
    {
        // Build_CatchDropCard wraps catchType in an IntValueProto under C2S_STAGE_CATCH_DROPCARD,
        // a stage-group id, even though the sender sits with the card requests.
        ProjectL.Network.Client.Instance.Send( Build_CatchDropCard( catchType ) );
    }
    //卡牌突破
    public void SEND_CARD_AWAKE( int cardID , int foodID )
    {
        // cardID becomes cardInstId and foodID becomes materialInstId in CardAwakeRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_CardAwakeRequest( cardID , foodID ) );
    }
    //卡牌强化
    public void SEND_CARD_STRENGTHEN( int cardID , int Type , int num )
    {
        // The card id goes into cardInstId, Type into strengthenType and num into strengthenNum.
        ProjectL.Network.Client.Instance.Send( Build_CardStrengthenRequest( cardID , Type, num ) );
    }
    //卡牌售卖
    public void SEND_CARD_SOLD( List<int> soldList )
    {
        // ClientClass.C2S_Build_CardSoldRequest turns the id list into CardSoldRequestProto; no
        // empty-list check is made before the call.
        ProjectL.Network.Client.Instance.Send( Build_CardSoldRequest( soldList ) );
    }
        #endregion

        /////////
        // STORE
        ////////
        #region Store
    //请求卡牌商品列表
    public void SEND_STORE_CARD_LIST()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_STORE_CARD_LIST , new System.IO.MemoryStream()));
    }
    //请求道具商品列表
    public void SEND_STORE_ITEM_LIST()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_STORE_ITEM_LIST , new System.IO.MemoryStream() ) );
    }
    /// <summary>
    /// Sends productType, productId and isMultiBuy through Build_StoreBuyRequest; no price, stock
    /// or currency check is made before sending.
    /// </summary>
    public void SEND_STORE_BUY( int productType , int productId , bool isMultiBuy )
    {
        ProjectL.Network.Client.Instance.Send( Build_StoreBuyRequest( productType , productId , isMultiBuy));
    }
    /// <summary>
    /// itemID and num become intValue1 and intValue2 of an IntIntProto under C2S_STORE_EXCHANGE,
    /// item first.
    /// </summary>
    public void SEND_STORE_EXCHANGE(int itemID ,int num )
    {
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_STORE_EXCHANGE , itemID , num ) );
    }
    //神秘商店
    public void SEND_STORE_MYSTERY_INFO()
    {
        UnityEngine.Debug.Log( "C2S_STORE_MYSTERY_INFO" );
        // Empty-body request; the extra parentheses around the cast do not change the id.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage(((int)ProjectL.Network.Protocal.C2S_STORE_MYSTERY_INFO), new System.IO.MemoryStream()));
    }

    /// <summary>
    /// targetID is the only payload, sent as an IntValueProto.
    /// </summary>
    public void SEND_STORE_MYSTERY_BUY(int targetID)
    {
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_STORE_MYSTERY_BUY , targetID ) );
    }
    public void SEND_STORE_MYSTRY_REFRESH()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_STORE_MYSTERY_REFRESH , new System.IO.MemoryStream() ) );
    }
    #endregion

        /////////
        //  装备
        /////////
        #region Equip
    //装备
    public void SEND_WEAPON_EQUIP( int weaponID )
    {
        // Equip and unequip send the same one-int shape and differ only in the message id.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_WEAPON_EQUIP , weaponID ) );
    }
    //卸下武器
    public void SEND_WEAPON_UNEQUIP( int weaponID )
    {
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_WEAPON_UNEQUIP , weaponID ) );
    }
    //装备升级
    public void SEND_WEAPON_STRENGTHEN( int equipID , int levelupTime )
    {
        // ClientClass.C2S_Build_WeaponStrengthenRequest fills the proto from equipID and
        // levelupTime; levelupTime is passed through unchecked.
        ProjectL.Network.Client.Instance.Send( Build_WeaponStrengthenRequest( equipID , levelupTime ) );
    }
    //装备进阶
    public void SEND_WEAPON_RANKUP( int equipID , int rankupTime )
    {
        // Delegates to ClientClass.C2S_Build_WeaponRankupRequests, whose name ends in an s, and
        // tags the result C2S_WEAPON_RANKUP.
        ProjectL.Network.Client.Instance.Send( Build_WeaponRankupRequest( equipID , rankupTime ) );
    }
    //装备觉醒
    public void SEND_WEAPON_RAISEUP( int equipID , int raiseupTime )
    {
        // Same delegate-then-tag pattern as the strengthen and rank-up senders, under
        // C2S_WEAPON_RAISEUP.
        ProjectL.Network.Client.Instance.Send( Build_WeaponRaiseupRequest( equipID , raiseupTime ) );
    }
    /// <summary>
    /// Build_HumanReborns fills an IntValueProto by hand, which gives the same message
    /// Build_IntValueProto would produce for C2S_HUMAN_REBORN.
    /// </summary>
    public void SEND_HUMAN_REBORN( int rebornTimes )
    {
        ProjectL.Network.Client.Instance.Send( Build_HumanReborns( rebornTimes ) );
    }

    /**-----------装卸宝石武器--Send-------START--------*/
    public void SEND_WEAPON_DIMAND_INLAY( int weaponId , int inLayNum , int itemID )
    {
        // weaponId, inLayNum and itemID map onto weaponId, inlayNum and itemId of
        // WeaponDimandInlayRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_WeaponDimandInlayRequest( weaponId , inLayNum , itemID ) );
    }
    /// <summary>
    /// The detach message carries no item id, only the weapon id and the inlay number.
    /// </summary>
    public void SEND_WEAPON_DIMAND_DETACH( int weaponId , int inLayNum )
    {
        ProjectL.Network.Client.Instance.Send( Build_WeaponDimandDetachRequest( weaponId , inLayNum ) );
    }
    /**-----------宝石符文礼包合成------START------------*/
    public void Send_DiamondCompose( int itemID , double energy, int newItemID)
    {
        // energy is a double and passes into DiamandComposeProto.energy without rounding, beside
        // the source and new item ids.
        ProjectL.Network.Client.Instance.Send( Build_DiamandCompose( itemID , energy, newItemID ) );
    }
    //装备合成
    public void Send_WeaponCompose( int weaponID )
    {
        // weaponID is the only field of WeaponComposeProto.
        ProjectL.Network.Client.Instance.Send( Build_WeaponCompose( weaponID ) );
    }
    //符文合成
    public void Send_RuneCompose( int runeID , int num )
    {
        // Build_RuneCompose fills a RuleComposeProto and sends it under C2S_RULE_COMPOSE, so the
        // rune id travels in the ruleId field and the count in num.
        ProjectL.Network.Client.Instance.Send( Build_RuneCompose( runeID , num ) );
    }

    //物品出售
    public void Send_Item_Sold( int itemID , int num )
    {
        // itemID and num share an IntIntProto, item first and count second.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_ITEM_SOLD , itemID , num ) );
    }
    //请求使用物品
    public void SEND_ITEM_USE( int inputItemID , int inputNum , int inputIndex )
    {
        UnityEngine.Debug.Log("SEND_ITEM_USE inputITemID = " + inputItemID + " inputNum = " + inputNum);
		// The proto is filled inline instead of through a helper; inputIndex, which the log line
		// above leaves out, is sent as itemIndex.
		lanmetia.ItemUseProto msg = new lanmetia.ItemUseProto();
        msg.itemId = inputItemID;
        msg.num = inputNum;
        msg.itemIndex = inputIndex;
        // SerializeMsg followed by Send are the same two steps every Build_ helper ends with, here
        // written in one expression.
        ProjectL.Network.Client.Instance.Send(ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ITEM_USE , msg ) );
    }
    #endregion

    #region Event
    //无尽好友排行
    public void SEND_EVENT_RANK_LIST_FRIEND()
    {
        // The friend and global rank lists for this mode are separate requests, each with an empty
        // body, so showing both takes two calls.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage(((int)ProjectL.Network.Protocal.C2S_EVENT_STAGE_RANK_LIST_FRIEND) , new System.IO.MemoryStream()));
    }
    //无尽全服排行
    public void SEND_EVENT_RANK_LIST_TOP()
    {
        // Same empty-body form as the friend list above, differing only by message id.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_STAGE_RANK_LIST_TOP , new System.IO.MemoryStream() ) );
    }
    //怪物无双好友排行
    public void SEND_EVENT_ENDLESS_DIFFICULTY_RANK_LIST_FRIEND()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_ENDLESS_DIFFICULT_RANK_LIST_FRIEND , new System.IO.MemoryStream() ) );
    }
    //怪物无双全服排行
    public void SEND_EVENT_ENDLESS_DIFFICULTY_RANK_LIST_TOP()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_ENDLESS_DIFFICULT_RANK_LIST_TOP , new System.IO.MemoryStream() ) );
    }
    //怪物无双疲劳值下降
    public void SEND_EVENT_ENDLESS_LEVEL_DOWN()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_ENDLESS_LEVEL_DOWN , new System.IO.MemoryStream() ) );
    }
    // 车轮战好友排行榜
    public void SEND_EVENT_SCUFFLE_CONTWIN_RANK_LIST_FRIEND()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_SCUFFLE_MAXCONTWIN_RANK_LIST_FRIEND , new System.IO.MemoryStream() ) );
    }
    // 车轮战全服排行榜
    public void SEND_EVENT_SCUFFLE_CONTWIN_RANK_LIST_TOP()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_SCUFFLE_MAXCONTWIN_RANK_LIST_TOP , new System.IO.MemoryStream() ) );
    }
    // 一代霸主,进攻( 最强战力最高排行榜 )
    public void SEND_EVENT_HEGEMONY_ATTACK(int battleType, int attackType, int playerID, int formationID, int useItemID)
    {
        // Build_EventHegemonyAttack reuses ClientClass.C2S_Build_PvPAttackRequestProto, so this
        // request carries the same five fields as SEND_PVP_ATTACK under a different message id.
        ProjectL.Network.Client.Instance.Send( Build_EventHegemonyAttack( battleType , attackType , playerID , formationID , useItemID ) );
    }
    // 一代霸主,进攻结果( 最强战力最高排行榜 )
    public void SEND_EVENT_HEGEMONY_ATTACK_COMPLETE(C_PvPAttackCompleteRequest request)
    {
        // Shares C2S_Build_PvPAttackCompleteRequestProto with SEND_PVP_COMPLETE; only
        // C2S_EVENT_HEGEMONY_ATTACK_COMPLETE sets it apart.
        ProjectL.Network.Client.Instance.Send( Build_EventHegemonyAttackComplete( request ) );
    }
    // 一代霸主,好友排行
    public void SEND_EVENT_HEGEMONY_KINGDOM_RANK_LIST_FRIEND()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_EVENT_HEGEMONY_KINGDOM_RANK_LIST_FRIEND , new System.IO.MemoryStream()));
    }
    /// <summary>
    /// Global counterpart of the friend kingdom rank request above, also with no body.
    /// </summary>
    public void SEND_EVENT_HEGEMONY_KINGDOM_RANK_LIST_TOP()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_HEGEMONY_KINGDOM_RANK_LIST_TOP , new System.IO.MemoryStream() ) );
    }
    // 一代霸主，领取昨天税收
    public void SEND_EVENT_HEGEMONY_GET_TAX(int type)
    {
        // type is the only payload.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_EVENT_HEGEMONY_GET_TAX , type));
    }
    // 一代霸主,刷新对手
    public void SEND_EVENT_HEGEMONY_REFRESH_NEIBOURS()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_HEGEMONY_REFRESH_NEIBOURS , new System.IO.MemoryStream() ) );
    }
    // 一代霸主,领取历史排名数据
    public void SEND_EVENT_HEGEMONY_GET_HISTORY()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_HEGEMONY_GET_HISTORY , new System.IO.MemoryStream()));
    }
    // 一代霸主，更改防守阵型
    public void SEND_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION(int formationID)
    {
        // formationID is sent alone as an IntValueProto.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION , formationID) );
    }
    // 夺宝,好友排行
    public void SEND_EVENT_TREASURE_TREASURE_RANK_LIST_FRIEND()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_TREASURE_RANK_LIST_FRIEND , new System.IO.MemoryStream() ) );
    }
    // 夺宝,全服排行
    public void SEND_EVENT_TREASURE_TREASURE_RANK_LIST_TOP()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_TREASURE_RANK_LIST_TOP , new System.IO.MemoryStream() ) );
    }
    // 夺宝,刷新列表
    public void SEND_EVENT_TREASURE_REFRESH_LIST()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_TREASURE_REFRESH_LIST , new System.IO.MemoryStream() ) );
    }
    // raid霸主,击杀排行
    public void SEND_EVENT_RAIDBOSS_KILL_RANK_LIST_FRIEND()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_RAIDBOSS_KILL_RANK_LIST_FRIEND , new System.IO.MemoryStream() ) );
    }
    /// <summary>
    /// Global counterpart of the friend kill rank request above, with no body.
    /// </summary>
    public void SEND_EVENT_RAIDBOSS_KILL_RANK_LIST_TOP()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_RAIDBOSS_KILL_RANK_LIST_TOP , new System.IO.MemoryStream()) );
    }
    //raid霸主，最强王者
    //好友排行
    public void SEND_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST_FRIEND()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST_FRIEND , new System.IO.MemoryStream() ) );
    }
    /// <summary>
    /// Global counterpart of the friend list above; both are empty-body requests.
    /// </summary>
    public void SEND_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST_TOP()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST_TOP , new System.IO.MemoryStream() ) );
    }

    /// <summary>
    /// Asks for the event stage list with an empty body.
    /// </summary>
    public void SEND_EVENT_STAGE_LIST()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_STAGE_LIST , new System.IO.MemoryStream() ) );
    }

    /// <summary>
    /// Build_EventEnterStage sends stageIndex as eventStageIndex and formationID as formationId in
    /// one EventEnterStageProto.
    /// </summary>
    public void SEND_EVENT_STAGE_ENTER( int stageIndex , int formationID )
    {
        ProjectL.Network.Client.Instance.Send( Build_EventEnterStage( stageIndex , formationID ) );
    }


    /// <summary>
    /// Takes no argument, so the message names no particular reward.
    /// </summary>
    public void SEND_EVENT_GET_SCORE_REWARD()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_EVENT_GET_SCORE_REWARD , new System.IO.MemoryStream() ) );
    }
    #endregion


    ////////////////
    // 社交
    ///////////////
    #region SOCIAL
    //好友推荐列表
    public void SEND_SOCIAL_FRIEND_RECOMMEND_LIST()
    {
        // Empty body, with no paging or filter arguments, so the list is requested as a whole.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_FRIEND_RECOMMEND_LIST , new System.IO.MemoryStream()));
    }
    //发送好友请求
    public void SEND_SOCIAL_FRIEND_SEND_REQ( string uniqueID )
    {
        // Sends the id as a string, unlike the accept, reject and remove senders below, which take
        // an int playerID.
        ProjectL.Network.Client.Instance.Send( Build_StringValueProto( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_FRIEND_SEND_REQ , uniqueID));
    }
    //接受好友请求
    public void SEND_SOCIAL_FRIEND_ACCEPT(int playerID)
    {
        // playerID goes out as an IntValueProto under C2S_SOCIAL_FRIEND_ACCEPT.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_FRIEND_ACCEPT , playerID));
    }
    //请求好友详情
    public void SEND_SOCIAL_FRIEND_DETAIL(int playerID)
    {
        // Same payload shape as SEND_SOCIAL_PLAYER_DETAIL; the two differ only in message id.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_FRIEND_DETAIL, playerID));
    }
    //拒绝好友请求
    public void SEND_SOCIAL_FRIEND_REJECT(int playerID)
    {
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_FRIEND_REJECT , playerID) );
    }
    //删除好友
    public void SEND_SOCIAL_FRIEND_REMOVE(int playerID)
    {
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_FRIEND_REMOVE , playerID));
    }
    //请求好友/战友详情
    public void SEND_SOCIAL_PLAYER_DETAIL(int playerID)
    {
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_PLAYER_DETAIL, playerID));
    }
    //战友列表请求
    public void SEND_SOCIAL_COMRADE_EVENT_INFOS()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_COMRADE_EVENT_INFOS , new System.IO.MemoryStream() ) );
    }
    //战友推荐列表请求
    public void SEND_SOCIAL_COMRADE_RECOMMEND_LIST()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SOCIAL_COMRADE_RECOMMEND_LIST , new System.IO.MemoryStream() ) );
    }
    //删除战友请求
    public void SEND_SOCIAL_COMRADE_REMOVE( int comradeId )
    {
        // Build_SocialComradeRemove fills an IntValueProto by hand and sends it under
        // C2S_COMRADE_REMOVE, a different id from the friend removal above.
        ProjectL.Network.Client.Instance.Send( Build_SocialComradeRemove( comradeId ) );
    }
    //发送战友请求
    public void SEND_SOCIAL_COMRADE_SEND_REQ( int decideId )
    {
        // This overload turns decideId into its decimal text, so sending 1024 here gives the same
        // message as sending "1024" to the string overload below.
        ProjectL.Network.Client.Instance.Send( Build_SocialComradeSendReq( decideId ) );
    }
    //发送战友请求
    public void SEND_SOCIAL_COMRADE_SEND_REQ( string inputIdOrName )
    {
        // The string is sent unchanged, so it can hold either an id or a name; both overloads use
        // C2S_COMRADE_SEND_REQ.
        ProjectL.Network.Client.Instance.Send( Build_SocialComradeSendReq( inputIdOrName ) );
    }
    //接受战友请求
    public void SEND_SOCIAL_COMRADE_ACCEPT( int requestId )
    {
        // requestId is the only payload, under C2S_COMRADE_ACCEPT.
        ProjectL.Network.Client.Instance.Send( Build_SocialComradeAccept( requestId ) );
    }
    //拒绝战友请求
    public void SEND_SOCIAL_COMRADE_REJECT( int requestId )
    {
        // Same shape as the accept request, under C2S_COMRADE_REJECT.
        ProjectL.Network.Client.Instance.Send( Build_SocialComradeReject( requestId ) );
    }
    //拒绝所有战友请求
    public void SEND_SOCIAL_COMRADE_REJECT_ALL()
    {
        // No ids are sent; the message id C2S_COMRADE_REJECT_ALL is the whole request.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_COMRADE_REJECT_ALL , new System.IO.MemoryStream()));
    }
    #endregion

    //////////
    //邮件，四种类型
    //////////
    #region EMAIL
    //获取邮件列表
    public void SEND_MAIL_GET_LIST(int typeGroup)
    {
        // Build_MailGetList sends typeGroup as a single IntValueProto value.
        ProjectL.Network.Client.Instance.Send( Build_MailGetList( typeGroup ));
    }
    //获取邮件信息
    public void SEND_MAIL_INFO(int groupType , long mailId)
    {
        // Build_MailGetInfo puts the group in VariableValueProto.id and the long mail id in value,
        // so a mail id beyond int range still fits.
        ProjectL.Network.Client.Instance.Send( Build_MailGetInfo( groupType , mailId));
    }
    //领取奖励
    public void SEND_MAIL_GET_REWARD(int groupType , long mailId)
    {
        // Same VariableValueProto layout as SEND_MAIL_INFO, group in id and mail id in value,
        // under C2S_MAIL_GET_REWARD.
        ProjectL.Network.Client.Instance.Send( Build_MailGetReward( groupType , mailId));
    }
    //删除邮件
    public void SEND_MAIL_REMOVE(int groupType , long mailId)
    {
        // Layout matches the two mail senders above; only C2S_MAIL_REMOVE differs.
        ProjectL.Network.Client.Instance.Send( Build_MailRemove( groupType , mailId));
    }
    public void SEND_ONKEY_OPEN_MAIL()
    {
        UnityEngine.Debug.Log( "C2S_ONEKEY_OPEN_MAIL" );
        // Unlike the other mail senders it takes no group argument, so the request is not scoped
        // by groupType.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_MAIL_ONEKEY_OPEN_MAIL , new System.IO.MemoryStream() ) );
    }
    //soul convert
    public void SEND_SOUL_CONVERT(int inputSourceSoulID , int inputTargetSoulID , int inputConvertNum)
    {
        UnityEngine.Debug.Log( "C2S_SOUL_CONVERT from " + inputSourceSoulID + " to " + inputTargetSoulID + " num " + inputConvertNum );
        // Built inline: the three ints map to sourceSoulId, targetSoulId and convertNum, and
        // convertNum is not checked for zero here.
        lanmetia.SoulConvertRequestProto msg = new lanmetia.SoulConvertRequestProto();
        msg.sourceSoulId = inputSourceSoulID;
        msg.targetSoulId = inputTargetSoulID;
        msg.convertNum = inputConvertNum;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_SOUL_CONVERT , msg ) );
    }
    //删除已读
    public void SEND_MAIL_REMOVE_ALL_READED(int groupType)
    {
        // groupType is the only field; the set of mails it affects is not listed in the message.
        ProjectL.Network.Client.Instance.Send( Build_MailRemoveAllReaded( groupType));
    }
    //发送好友邮件
    public void SEND_FRIEND_SEND_MSG(int friendId, string title, string content)
    {
        // Build_FriendSendMsg and Build_ComradeSendMsg both use
        // ClientClass.C2S_Build_MailSendRequest, so friend and comrade mail share one proto shape
        // and differ only in message id.
        ProjectL.Network.Client.Instance.Send( Build_FriendSendMsg( friendId , title , content));
    }
    //发送战友邮件
    public void SEND_COMRADE_SEND_MSG(int comradeId, string title, string content)
    {
        // Same MailSendProto as friend mail, sent under C2S_COMRADE_SEND_MSG.
        ProjectL.Network.Client.Instance.Send( Build_ComradeSendMsg( comradeId , title , content));
    }
    #endregion

    //////////////
    //MARKET
    //////////////
    #region MARKET
    //获取空位信息
    public void SEND_MARKET_GET_STALLS()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_MARKET_GET_STALLS , new System.IO.MemoryStream() ) );
    }
    #endregion

    ////////////////////////
    // BOSS
    ////////////////////////
    #region BOSS
    //领取奖励
    public void SEND_BOSS_GET_REWARD(int instanceID)
    {
        // instanceID is sent alone under C2S_BOSS_GET_REWARD.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_BOSS_GET_REWARD , instanceID));
    }
    //获取信息
    public void SEND_BOSS_GET_BOSS_LIST_DETAIL()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_BOSS_GET_BOSS_LIST_DETAIL , new System.IO.MemoryStream()));
    }
    //门可罗雀
    public void SEND_BOSS_CLEAR_USELESS()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_BOSS_CLEAR_USELESS , new System.IO.MemoryStream()));
    }
    #endregion

    #region PVP
    //领取PVP信息
    public void SEND_PVP_GET_PVP_INFO()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_PVP_GET_PVP_INFO , new System.IO.MemoryStream()));
    }
    #endregion

    #region Stall
    //摆摊增加卡牌
    public void SEND_MARKET_ADD_STALL(int stallId, int cardInstId, STALL_ITEM_TYPE requireType, int requireId, int requireNum)
    {
        // The STALL_ITEM_TYPE enum is cast to int before building, so the message carries the
        // enum's numeric value, not its name.
        ProjectL.Network.Client.Instance.Send( Build_MarketAddStall( stallId , cardInstId , ( int )requireType , requireId , requireNum ) );
    }
    /// <summary>
    /// stallId alone, in an IntValueProto built by Build_MarketRemoveStall.
    /// </summary>
    public void SEND_MARKET_REMOVE_STALL(int stallId)
    {
        ProjectL.Network.Client.Instance.Send( Build_MarketRemoveStall( stallId ) );
    }
    /// <summary>
    /// The text goes out unchanged as a StringValueProto, so it may be an id or a name.
    /// </summary>
    public void SEND_MARKET_STALL_FIND_REQ( string inputIdOrName )
    {
        ProjectL.Network.Client.Instance.Send( Build_MarketStallFindReq( inputIdOrName ) );
    }
    /// <summary>
    /// The four ints go to ClientClass.C2S_Build_SearchCardRequestProto in the order type, cardId,
    /// pageNum, numEachPage.
    /// </summary>
    public void SEND_MARKET_CARD_SEARCH( int type , int cardId , int pageNum,int numEachPage )
    {
        ProjectL.Network.Client.Instance.Send( Build_MarketCardSearch( type , cardId , pageNum , numEachPage ) );
    }
    /// <summary>
    /// orderId is a long and cardInstId an int; ClientClass.C2S_Build_AcceptOrderRequestProto fills
    /// the proto.
    /// </summary>
    public void SEND_MARKET_ACCEPT_ORDER(long orderId, int cardInstId)
    {
        ProjectL.Network.Client.Instance.Send( Build_MarketAcceptOrder( orderId , cardInstId ) );
    }
    public void SEND_MARKET_SEARCH_STALL_NEW( int pageNum , int numEachPage )
    {
        // pageNum and numEachPage become intValue1 and intValue2, so page 2 with 20 per page is
        // sent as (2, 20).
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_MARKET_SEARCH_STALL_NEW , pageNum , numEachPage ) );
    }
    #endregion
    //////////////
    //邀请码
    ///////////////
    #region Invitation
    //个人信息
    public void SEND_INVITATION_GET_INFO()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_INVITATION_GET_INFO , new System.IO.MemoryStream()));
    }
    //填邀请码
    public void SEND_INVITATION_SET_REFEREE( string inputIdOrName )
    {
        // As with the stall search, the referee is given as free text that may be an id or a name.
        ProjectL.Network.Client.Instance.Send( Build_InvitationSetReferee( inputIdOrName ) );
    }
    //领取已领码的奖励
    public void SEND_INVITATION_GET_REWARD( int seriesId )
    {
        // seriesId is the only payload.
        ProjectL.Network.Client.Instance.Send( Build_InvitationGetReward( seriesId ));
    }
    //分享
    public void SEND_INVITATION_FB_SHARE()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_INVITATION_FB_SHARE , new System.IO.MemoryStream()));
    }
    #endregion
    //////////////
    //活跃度
    ///////////////
    #region VITALITY
    //领取活跃度信息
    public void SEND_VITALITY_GET_INFO()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_VITALITY_GET_INFO , new System.IO.MemoryStream()));
    }
    //领取活跃度奖励
    public void SEND_VITALITY_GET_REWARD(int rewardRequiredValue)
    {
        // rewardRequiredValue is sent as the single value of an IntValueProto under
        // C2S_VITALITY_GET_REWARD.
        ProjectL.Network.Client.Instance.Send( Build_VitalityGetReward( rewardRequiredValue));
    }
    #endregion

    //////////////
    //成就
    ///////////////
    #region ACHIEVEMENT
    public void SEND_ACHIEVEMENT_GET_INFO()
    {
        UnityEngine.Debug.Log( "C2S_ACHIEVEMENT_GET_INFO" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ACHIEVEMENT_GET_INFO , new System.IO.MemoryStream() ) );
    }
    public void SEND_ACHIEVEMENT_GET_REWARD( int achievementID )
    {
        UnityEngine.Debug.Log( "C2S_ACHIEVEMENT_GET_REWARD achievementID = " + achievementID );
        // achievementID alone, as an IntValueProto.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_ACHIEVEMENT_GET_REWARD , achievementID));
    }
    #endregion

    //////////////
    // 签到 
    /////////////
    #region CONTSIGN
    // 连续签到
    public void SEND_CONTSIGN_SIGN(int day)
    {
        UnityEngine.Debug.Log( "SEND_CONTSIGN_SIGN called day = " + day );
        // day is sent as an IntValueProto; its range is not checked here.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_CONTSIGN_SIGN , day ) );
    }
    #endregion

    //活动
    #region Activity
    //请求排行榜
    public void SEND_ACTIVITY_RANK_INFO( int mainID )
    {
        UnityEngine.Debug.Log( "SEND_ACTIVITY_RANK_INFO mainID = " + mainID );
        // mainID is the only payload.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_ACTIVITY_RANK_INFO , mainID ));
    }

    //请求装备召唤信息
    public void SEND_ACTIVITY_EQUIP_INFO( int mainID )
    {
        UnityEngine.Debug.Log("SEND_ACTIVITY_EQUIP_INFO mainID = " + mainID);
        // The equipment info and refresh requests share the same one-int shape and differ only in
        // message id.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_EQUIP_INFO , mainID));
    }
    public void SEND_REFRESH_ACTIVITY_EQUIP(int mainID)
    {
        UnityEngine.Debug.Log("SEND_REFRESH_ACTIVITY_EQUIP mainID = " + mainID);
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_EQUIP_REFRESH , mainID));
    }
    public void SEND_DRAW_ACTIVITY_EQUIP(int mainID , int targetSlot)
    {
        UnityEngine.Debug.Log("SEND_DRAW_ACTIVITY_EQUIP targetSlot = " + targetSlot + " mainID = " + mainID);
        // Built inline: mainID becomes tabId and targetSlot becomes block in
        // DrawActivityEquipRequestProto.
        lanmetia.DrawActivityEquipRequestProto msg = new lanmetia.DrawActivityEquipRequestProto();
        msg.tabId = mainID;
        msg.block = targetSlot;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_EQUIP_DRAW , msg ) );
    }

    //随从召唤
    public void SEND_ACTIVITY_RETINUE_INFO( int mainID )
    {
        UnityEngine.Debug.Log( "SEND_ACTIVITY_RETINUE_INFO mainID = " + mainID );
        // mainID is sent as an IntValueProto under C2S_ACTIVITY_RETINUE_DRAW_INFO.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_RETINUE_DRAW_INFO , mainID ) );
    }
    public void SEND_DRAW_ACTIVITY_RETINUE(int mainID , int drawType)
    {
        UnityEngine.Debug.Log("SEND_DRAW_ACTIVITY_RETINUE drawTYPE = " + drawType + " mainID = " + mainID);
        // Same inline pattern as the equipment draw: mainID goes to tabId and drawType to type.
        lanmetia.DrawActivityRetinueRequestProto msg = new lanmetia.DrawActivityRetinueRequestProto();
        msg.tabId = mainID;
        msg.type = drawType;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_RETINUE_DRAW , msg ) );
    }

    //风暴商店信息
    public void SEND_ACTIVITY_EXCHANGE_INFO( int inputID )
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_EXCHANGE_INFO inputID = " + inputID);
        // This and the following activity info senders each wrap one id in an IntValueProto; only
        // the message id changes between them.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_EXCHANGE_INFO , inputID ));
    }
    //消费有礼信息
    public void SEND_ACTIVITY_RECHARGE_INFO( int inputID )
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_RECHARGE_INFO inputID = " + inputID);
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_RECHARGE_INFO , inputID));
    }
    //sprint限时抢购
    public void SEND_ACTIVITY_SECKILL_INFO( int inputID )
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_SECKILL_INFO inputID = " + inputID);
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_SECKILL_INFO , inputID ));
    }
    //消费排行
    public void SEND_ACTIVITY_SPEND_INFO( int inputID )
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_SPEND_INFO inputID = " + inputID);
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_SPEND_INFO , inputID ));
    }
    //每日登陆
    public void SEND_ACTIVITY_LOGIN_INFO( int inputID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_LOGIN_INFO inputID = " + inputID );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_LOGIN_INFO , inputID ));
    }
    //升级狂欢
    public void SENG_ACTIVITY_UPGRADE_INFO( int inputID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_UPGRADE_INFO inputID = " + inputID );
        // The method name is spelled SENG_, like the cube and altar senders below, and callers
        // must use that spelling.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto(( int )ProjectL.Network.Protocal.C2S_ACTIVITY_UPGRADE_INFO , inputID));
    }

    /// <summary>
    /// Same one-int info request as the upgrade sender above, under C2S_ACTIVITY_CUBE_INFO.
    /// </summary>
    public void SENG_ACTIVITY_CUBE_INFO( int inputID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_CUBE_INFO inputID = " + inputID );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_CUBE_INFO , inputID ) );
    }

    //神殿
    public void SENG_ACTIVITY_ALTAR_INFO()
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_ALTAR_INFO" );
        // No activity id is sent, unlike most activity info requests in this region.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_ALTAR_INFO , new System.IO.MemoryStream() ) );
    }

    // 活动公告
    public void SEND_ACTIVITY_ANNOUNCE_INFO( int inputID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_ANNOUNCE_INFO" );
        // inputID is sent even though the log line shows only the message name.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_ANNOUNCE_INFO , inputID ));
    }
    // 七日尊享‎礼包
    public void SEND_ACTIVITY_WEEKLY_GIFT_INFO()
    {
        UnityEngine.Debug.Log( "C2S_WEEKLYGIFT_SHOW" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_WEEKLYGIFT_INFO , new System.IO.MemoryStream() ) );
    }
    // 七日尊享‎礼包领取
    public void SEND_ACTIVITY_WEEKLY_GIFT_CLAIM(int targetLevel)
    {
        UnityEngine.Debug.Log( "C2S_WEEKLYGIFT" );
        // targetLevel is the only payload of the claim.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_WEEKLYGIFT , targetLevel ));
    }
    // 限时每日礼包
    public void SEND_ACTIVITY_DAILY_GIFT_INFO()
    {
        UnityEngine.Debug.Log( "C2S_DAILYGIFT_SHOW" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_DAILYGIFT_INFO , new System.IO.MemoryStream() ) );
    }
    // 限时每日礼包领取
    public void SEND_ACTIVITY_DAILY_GIFT_CLAIM( int targetLevel )
    {
        UnityEngine.Debug.Log( "C2S_DAILYGIFT" );
        // Same one-int claim shape as the weekly gift, under C2S_DAILYGIFT.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_DAILYGIFT , targetLevel ) );
    }
    // 一次性礼包
    public void SEND_ACTIVITY_ONCE_GIFT_INFO()
    {
        UnityEngine.Debug.Log( "C2S_ONCEGIFT_SHOW" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ONCEGIFT_INFO , new System.IO.MemoryStream() ) );
    }
    /// <summary>
    /// Wraps activityID in an IntValueProto under C2S_ACTIVITY_DIAL_INFO.
    /// </summary>
    public void SEND_ACTIVITY_DIAL_INFO(int activityID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_DIAL_INFO");
        ProjectL.Network.Client.Instance.Send(Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_ACTIVITY_DIAL_INFO, activityID));
    }
    /// <summary>
    /// Build_IntBoolProto puts activityID in intValue and spinSeveralTimes in boolValue, so one
    /// message carries both the activity and the spin choice.
    /// </summary>
    public void SEND_ACTIVITY_DIAL_GET_REWARD(int activityID , bool spinSeveralTimes )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_DIAL_GET_REWARD" );
        ProjectL.Network.Client.Instance.Send( Build_IntBoolProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_DIAL_GET_REWARD , activityID , spinSeveralTimes ) );
    }
    #endregion

    // 公会Boss
    #region UNION_BOSS
    // 开BOSS
    public void SEND_GUILDBOSS_BEGIN( int bossInstID )
    {
        UnityEngine.Debug.Log( "C2S_GUILDBOSS_BEGIN" );
        // bossInstID is sent alone under C2S_GUILDBOSS_BEGINBATTLE.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_GUILDBOSS_BEGINBATTLE , bossInstID ) );
    }
    // 打完boss
    public void SEND_GUILDBOSS_END( int inputBossInstID , BigDecimal inputDamage , C_BattleDetailInfo inputBattleDetailInfo )
    {
        UnityEngine.Debug.Log( "C2S_GUILDBOSS_END" );
        // Filled inline; none of the helpers in this class builds this proto.
        lanmetia.GuildBossEndBattleRequestProto msg = new lanmetia.GuildBossEndBattleRequestProto();
        msg.instId = inputBossInstID;
        // The damage is sent twice, as a double through the explicit cast and as ToString text in
        // damageBig; a double keeps only about 15 to 17 significant digits, so the text form is
        // the one that can carry a larger BigDecimal in full.
        msg.damage = ( double )inputDamage;
        msg.damageBig = inputDamage.ToString();
        // The battle detail goes through ClientClass.C2S_Build_BattleDetailInfoProto, the
        // converter the other battle-end senders use too.
        msg.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( inputBattleDetailInfo );
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_GUILDBOSS_ENDBATTLE , msg ) );

    }
    //情求悬赏列表
    public void SEND_GUILDBOSS_REWARDINFO( int inputBossInstID )
    {
        UnityEngine.Debug.Log( "C2S_GUILDBOSS_REWARDINFO" );
        // inputBossInstID is the only payload.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_GUILDBOSS_REWARDINFO , inputBossInstID ) );
    }
    //领取公会boss奖励
    public void SEND_GUILDBOSS_GETREWARD( int inputType,int inputPosition )
    {
        UnityEngine.Debug.Log( "C2S_UNION_BOSS_GETREWARD inputType = " + inputType + " inputPosition = " + inputPosition );
        // Built inline: inputType becomes type and inputPosition becomes pos.
        lanmetia.GuildBossGetRewardRequestProto msg = new lanmetia.GuildBossGetRewardRequestProto();
        msg.type = inputType;
        msg.pos = inputPosition;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_GUILDBOSS_GETREWARD , msg ) );
    }
    /// <summary>
    /// Built inline: weapon id, enchant id and type fill WeaponEnchantRefreshRequestProto, sent
    /// under C2S_WEAPONENCHANT_REFRESH.
    /// </summary>
    public void SEND_WEAPON_ENCHANT_REFRESH( int inputWeaponID , int inputID , int inputType )
    {
        UnityEngine.Debug.Log( "C2S_WEAPONENCHANT_REFRESH" );
        lanmetia.WeaponEnchantRefreshRequestProto msg = new lanmetia.WeaponEnchantRefreshRequestProto();
        msg.weaponId = inputWeaponID;
        msg.id = inputID;
        msg.type = inputType;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WEAPONENCHANT_REFRESH , msg ) );
    }
    /// <summary>
    /// Sends only the weapon id, with no enchant id or type, as an IntValueProto.
    /// </summary>
    public void SEND_WEAPON_ENCHANT_ALLREFRESH( int inputWEaponID )
    {
        UnityEngine.Debug.Log( "C2S_WEAPONENCHANT_ALLREFRESH" );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_WEAPONENCHANT_ALLREFRESH , inputWEaponID ) );
    }
    // enter shop
    public void SEND_GUILD_ENTERSHOP( int shopType )
    {
        UnityEngine.Debug.Log( "C2S_GUILD_ENTERSHOP" );
        // shopType is the only payload.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_GUILD_ENTERSHOP , shopType ) );
    }
    /// <summary>
    /// shopType and itemID go into an IntIntProto in that order under C2S_GUILD_BUYITEM.
    /// </summary>
    public void SEND_GUILD_BUYITEM( int shopType , int itemID )
    {
        UnityEngine.Debug.Log( "C2S_GUILD_BUYITEM shopType = " + shopType + " itemID = " + itemID );
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_GUILD_BUYITEM , shopType , itemID ) );
    }
    #endregion
    // 一次性礼包领取
    public void SEND_ACTIVITY_ONCE_GIFT_CLAIM( int targetLevel )
    {
        UnityEngine.Debug.Log( "C2S_ONCEGIFT" );
        // targetLevel alone, as an IntValueProto under C2S_ONCEGIFT.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ONCEGIFT , targetLevel ) );
    }
    #region MiseryCube
    /// <summary>
    /// inputID is sent alone under C2S_ACTIVITY_CUBE, a different id from the
    /// C2S_ACTIVITY_CUBE_INFO request.
    /// </summary>
    public void SEND_ACTIVITY_CUBE_TRANSFORM( int inputID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_CUBE inputID = " + inputID );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_CUBE , inputID ) );
    }
    #endregion
    // 七日目标
    public void SEND_SEVEN_DAYS_TARGET_GET_IFNO()
    {
        UnityEngine.Debug.Log( "C2S_SEVENDAYSTARGET_GETINFO" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SEVENDAYSTARGET_GETINFO , new System.IO.MemoryStream()));
    }
    /// <summary>
    /// rewardID is sent alone under C2S_SEVENDAYSTARGET_GET_REWARD.
    /// </summary>
    public void SEND_SEVEN_DAYS_TARGET_GET_REWARD( int rewardID )
    {
        UnityEngine.Debug.Log( "C2S_SEVENDAYSTARGET_GET_REWARD" );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_SEVENDAYSTARGET_GET_REWARD , rewardID));
    }
    // 七日商城
    public void SEND_SEVEN_DAYS_STORE_GET_INFO()
    {
        UnityEngine.Debug.Log( "C2S_SEVENDAYSSTORE_GET_INFO" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SEVENDAYSSTORE_GET_INFO , new System.IO.MemoryStream() ) );
    }
    /// <summary>
    /// Build_SevenDaysStoreBuyRequest maps inputID to itemId, inputDay to day and inputNum to
    /// buyNum.
    /// </summary>
    public void SEND_SEVEN_DAYS_STORE_BUY( int inputID , int inputDay , int inputNum)
    {
        UnityEngine.Debug.Log( "C2S_STORE_BUY" );
        ProjectL.Network.Client.Instance.Send( Build_SevenDaysStoreBuyRequest( inputID , inputDay , inputNum ) );
    }

    // Enter Activity
    public void SEND_ENTER_ACTIVITY()
    {
        UnityEngine.Debug.Log( "C2S_ENTER_ACTIVITY" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ENTER_ACTIVITY , new System.IO.MemoryStream() ) );
    }

    /// <summary>
    /// Build_Altar_Pray wraps activityID in an IntValueProto under C2S_ACTIVITY_ALTAR_PRAY.
    /// </summary>
    public void SEND_ACTIVITY_ALTAR_PRAY(int activityID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_ALTAR");
        ProjectL.Network.Client.Instance.Send(Build_Altar_Pray(activityID));
    }
    /// <summary>
    /// Build_TLA_Exchange_Exchange fixes times at 1, so each call asks for a single exchange;
    /// repeated exchanges need repeated calls.
    /// </summary>
    public void SEND_ACTIVITY_EXCHANGE_EXCHANGE( int inputActivityID , List<int> inputProvideCardInstIDList , int inputMainID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_EXCHANGE_EXCHANGE" );
        ProjectL.Network.Client.Instance.Send( Build_TLA_Exchange_Exchange( inputActivityID , inputProvideCardInstIDList , inputMainID ) );
    }

    /// <summary>
    /// inputMainID and inputSingleID fill mainId and singleId of an ActivityIntValueProto.
    /// </summary>
    public void SEND_ACTIVITY_RECHARGE_GET_REWARD(int inputMainID,int inputSingleID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_RECHARGE_GET_REWARD");
        lanmetia.ActivityIntValueProto msg = new lanmetia.ActivityIntValueProto();
        msg.mainId = inputMainID;
        msg.singleId = inputSingleID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_RECHARGE_GET_REWARD , msg ) );
    }

    /// <summary>
    /// Build_TLA_SecKill_BuyRequest fixes buyNum at 1, so each call requests a count of one.
    /// </summary>
    public void SEND_ACTIVITY_SECKILL(int inputActivityID, List<int> inputProvideCardInstIDList, int inputMainID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_SECKILL_BUY");
        ProjectL.Network.Client.Instance.Send(Build_TLA_SecKill_BuyRequest(inputActivityID, inputProvideCardInstIDList, inputMainID));
    }
    /// <summary>
    /// Same mainId and singleId pair as the recharge reward, built by Build_TLA_UpGrade_BuyRequest
    /// under C2S_ACTIVITY_UPGRADE_GET_REWARD.
    /// </summary>
    public void SEND_ACTIVITY_UPGRADE_GET_REWARD( int inputMainID , int inputSingleID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_UPGRADE_GET_REWARD" );
        ProjectL.Network.Client.Instance.Send( Build_TLA_UpGrade_BuyRequest( inputMainID , inputSingleID ) );
    }
    /// <summary>
    /// Build_TLA_Spend_ClaimReward, which is public, fills the same mainId and singleId pair under
    /// C2S_ACTIVITY_SPEND_GET_REWARD.
    /// </summary>
    public void SEND_ACTIVITY_SPEND_GET_REWARD( int inputMainID , int inputSingleID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_SPEND_GET_REWARD" );
        ProjectL.Network.Client.Instance.Send( Build_TLA_Spend_ClaimReward( inputMainID , inputSingleID ) );
    }
    /// <summary>
    /// Same pair again, from the public Build_TLA_LogIn_ClaimReward under
    /// C2S_ACTIVITY_LOGIN_GET_REWARD.
    /// </summary>
    public void SEND_ACTIVITY_TLALOGIN_GET_REWARD( int inputMainID , int inputSingleID )
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_LOGIN_GET_REWARD" );
        ProjectL.Network.Client.Instance.Send( Build_TLA_LogIn_ClaimReward( inputMainID , inputSingleID ) );
    }
    //礼包码
    public void SEND_COUPON_GET_REWARD( string couponCode )
    {
        // The code is sent exactly as typed; no trimming or case change happens here.
        ProjectL.Network.Client.Instance.Send( Build_CouponGetReward( couponCode ) );
    }

    #region Union
    /// <summary>
    /// Built inline: name and icon fill UnionCreateRequestProto; the name is not checked before
    /// sending.
    /// </summary>
    public void SEND_UNION_CREATE( string inputName , int inputIcon )
    {
        UnityEngine.Debug.Log( "C2S_UNION_CREATE" );
        lanmetia.UnionCreateRequestProto msg = new lanmetia.UnionCreateRequestProto();
        msg.name = inputName;
        msg.icon = inputIcon;
        ProjectL.ProtoMessage protoMsg = ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_UNION_CREATE , msg );
        ProjectL.Network.Client.Instance.Send( protoMsg );
    }
    /// <summary>
    /// The search text is sent unchanged as a StringValueProto.
    /// </summary>
    public void SEND_UNION_SEARCH( string inputName )
    {
        UnityEngine.Debug.Log( "C2S_UNION_SEARCH" );
        ProjectL.Network.Client.Instance.Send( Build_StringValueProto( ( int )ProjectL.Network.Protocal.C2S_UNION_SEARCH , inputName ) );
    }
    public void SEND_UNION_LIST()
    {
        UnityEngine.Debug.Log( "C2S_UNION_LIST" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_UNION_LIST , new System.IO.MemoryStream() ) );
    }
    /// <summary>
    /// unionID and actionID go into an IntIntProto in that order.
    /// </summary>
    public void SEND_UNION_APPLY( int unionID , int actionID )
    {
        UnityEngine.Debug.Log( "C2S_UNION_APPLY unionID = " + unionID + " actionID = " + actionID );
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_UNION_APPLY , unionID , actionID ) );
    }
    /// <summary>
    /// memberID first and result second, in an IntIntProto under C2S_UNION_APPLY_PROCESS.
    /// </summary>
    public void SEND_UNION_APPLY_PROCESS( int memberID , int result )
    {
        UnityEngine.Debug.Log( "C2S_UNION_APPLY_PROCESS memberID = " + memberID + " result = " + result );
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_UNION_APPLY_PROCESS , memberID , result ) );
    }
    public void SEND_UNION_DETAIL()
    {
        UnityEngine.Debug.Log( "C2S_UNION_DETAIL" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_UNION_DETAIL , new System.IO.MemoryStream() ) );
    }
    public void SEND_UNION_LOG()
    {
        UnityEngine.Debug.Log( "C2S_UNION_LOG" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_UNION_LOG , new System.IO.MemoryStream() ) );
    }
    public void SEND_NUBIA_CREATE_ORDER( string amountInYuanF2, string cpOrderID, string timeStamp,string number, string productDes, string productName, string uID )
    {
        string appId = "YOUR_NUBIA_APP_ID";
        // Builds one string of eight key=value pairs joined by &, with the keys in alphabetical
        // order (amount, app_id, cp_order_id, data_timestamp, number, product_des, product_name,
        // uid), then a colon and the app id a second time; an amount of 6.00 appears as
        // amount=6.00.
        string finalString = string.Format("amount={0}&app_id={1}&cp_order_id={2}&data_timestamp={3}&number={4}&product_des={5}&product_name={6}&uid={7}:{8}", amountInYuanF2,appId,cpOrderID,timeStamp,number,productDes,productName,uID,appId);
        UnityEngine.Debug.Log( "C2S_NUBIA_CREATE_ORDER FinalString = " + finalString );
        // The assembled string is the whole payload, sent as a StringValueProto.
        ProjectL.Network.Client.Instance.Send( Build_StringValueProto( ( int )ProjectL.Network.Protocal.C2S_NUBIA_CREATE_ORDER , finalString ) );
    }
    /// <summary>
    /// memberID and action go into an IntIntProto in that order.
    /// </summary>
    public void SEND_UNION_APPOINT_VICE_PRESIDENT( int memberID , int action )
    {
        UnityEngine.Debug.Log( "C2S_UNION_APPOINT_VICECHAIREMEN memberID = " + memberID + " action = " + action );
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_UNION_APPOINT_VICE_PRESIDENT , memberID , action ) );
    }
    /// <summary>
    /// masterID alone under C2S_UNION_IMPEACH_CHAIRMEN.
    /// </summary>
    public void SEND_UNION_IMPEACH_CHAIRMEN( int masterID )
    {
        UnityEngine.Debug.Log( "C2S_UNION_IMPEACH_CHAIREMEN masterID = " + masterID );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_UNION_IMPEACH_CHAIRMEN , masterID ) );
    }
    /// <summary>
    /// memberID alone under C2S_UNION_CHAIRMEN_DEMISE.
    /// </summary>
    public void SEND_UNION_CHAIREMEN_DEMISE( int memberID )
    {
        UnityEngine.Debug.Log( "C2S_UNION_CHAIREMEN_DEMISE memberID = " + memberID );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_UNION_CHAIRMEN_DEMISE , memberID ) );
    }
    /// <summary>
    /// targetPlayerID alone under C2S_UNION_KICK_MEMBER.
    /// </summary>
    public void SEND_UNION_KCIKMEMBER( int targetPlayerID )
    {
        UnityEngine.Debug.Log( "C2S_UNION_KICK_MEMBER" );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_UNION_KICK_MEMBER , targetPlayerID ) );
    }
    public void SEND_UNION_RETIRE()
    {
        UnityEngine.Debug.Log( "C2S_UNION_RETIRE" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_UNION_RETIRE , new System.IO.MemoryStream() ) );
    }
    public void SEND_UNION_DONATE_REQUEST( int type)
    {
        UnityEngine.Debug.Log("C2S_UNION_DONATE");
		lanmetia.UnionDonateRequestProto msg = new lanmetia.UnionDonateRequestProto();
        msg.manner = type;
        // num is fixed at 0 for every call, so only manner varies between donation requests.
        msg.num = 0;
        ProjectL.ProtoMessage protoMsg = ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_UNION_DONATE , msg );
        ProjectL.Network.Client.Instance.Send( protoMsg );
    }
    public void SEND_UNION_DONATE_GETREWARD( int donateRewardID )
    {
        UnityEngine.Debug.Log( "C2S_UNION_DONATE_GETREWARD" );
        // donateRewardID is the only payload.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_UNION_DONATE_GETREWARD , donateRewardID ) );
    }
    public void SEND_GET_UNION_DONATE_INFO()
    {
        UnityEngine.Debug.Log( "C2S_UNION_DONATE_INFO" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_UNION_DONATE_INFO , new System.IO.MemoryStream() ) );
    }
    public void SEND_GET_UNION_BOSS_INFO( int guildID )
    {
        UnityEngine.Debug.Log( "C2S_UNION_BOSS_INFO" );
        // guildID alone under C2S_UNION_BOSS_INFO.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_UNION_BOSS_INFO , guildID ) );
    }
    public void SEND_UNION_SET_BOSS_TARGET( int bossInstID )
    {
        UnityEngine.Debug.Log( "C2S_UNION_BOSS_SET_TARGET" );
        // bossInstID alone under C2S_UNION_BOSS_TARGET_SET.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_UNION_BOSS_TARGET_SET , bossInstID ) );
    }
    public void SEND_UNION_INFO_CHANGE( int inputManner , string inputContent )
    {
        UnityEngine.Debug.Log( "C2S_UNION_INFO_CHANGE" );
        // Built inline: inputManner becomes manner and inputContent becomes content.
        lanmetia.UnionInfoRequestProto msg = new lanmetia.UnionInfoRequestProto();
        msg.manner = inputManner;
        msg.content = inputContent;
        ProjectL.ProtoMessage protoMsg = ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_UNION_INFO_CHANGE , msg );
        ProjectL.Network.Client.Instance.Send( protoMsg );
    }
    public void SEND_UNION_MEMBER_QUIT()
    {
        UnityEngine.Debug.Log( "C2S_UNION_MEMBER_QUIT" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_UNION_MEMBER_QUIT , new System.IO.MemoryStream() ) );
    }
    #endregion

    //累计充值给与奖励
    public void SEND_RECHARGE_GET_REWARD(int rewardNeedValue)
    {
        // Build_RechargeGetReward sends rewardNeedValue as an IntValueProto under
        // C2S_RECHARGE_GET_REWARD.
        ProjectL.Network.Client.Instance.Send( Build_RechargeGetReward( rewardNeedValue ));
    }
    //获取公告
    public void SEND_GET_NOTICE()
    {
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_GET_NOTICE, new System.IO.MemoryStream()));
    }
    #region TimesTarget
    // Send Get Target Info
    public void Send_TimesTarget_GetInfo()
    {
        UnityEngine.Debug.Log( "C2S_TIMESTARGET_GET_INFO" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_TIMESTARGET_GET_INFO , new System.IO.MemoryStream() ) );
    }
    // Send to get reward
    public void Send_TimesTarget_GetReward( int type , int id )
    {
        UnityEngine.Debug.Log( "Send_TimesTarget_GetReward called type = " + type + " id = " + id );
        // type and id share an IntIntProto, type first.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_TIMESTARGET_GET_REWARD , type , id ) );
    }
    #endregion
    //season
    public void Send_SeasonRankTopRequest()
    {
        UnityEngine.Debug.Log( "C2S_SEASON_GET_SEASON_RANK_TOP:" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( (int)ProjectL.Network.Protocal.C2S_SEASON_GET_SEASON_RANK_TOP , new System.IO.MemoryStream() ) );
    }

    /// <summary>
    /// Build_EventRankTopRequest wraps requestId in an IntValueProto.
    /// </summary>
    public void Send_EventRankTopRequest( int requestId )
    {
        UnityEngine.Debug.Log( "C2S_SEASON_GET_EVENT_RANK_TOP:" );
        ProjectL.Network.Client.Instance.Send( Build_EventRankTopRequest( requestId ) );
    }

    /// <summary>
    /// Same shape as the request above, under C2S_SEASON_GET_EVENT_ANOTHER_RANK_TOP.
    /// </summary>
    public void Send_EventAnotherRankTopRequest( int requestId )
    {
        UnityEngine.Debug.Log( "C2S_SEASON_GET_EVENT_ANOTHER_RANK_TOP:" );
        ProjectL.Network.Client.Instance.Send( Build_EventAnotherRankTopRequest( requestId ) );
    }

    #region RETINUE
    // 上阵随从
    public void Send_RetinueMyRetinueOn(int retinueID)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_MYRETINUE_ON" );
        // Each of the four on/off senders has its own builder that wraps the id in an
        // IntValueProto; they differ only in message id.
        ProjectL.Network.Client.Instance.Send( Build_RetinueMyRetinueOn( retinueID ) );
    }
    // 下阵随从
    public void Send_RetinueMyRetinueOff(int retinueID)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_MYRETINUE_OFF" );
        ProjectL.Network.Client.Instance.Send( Build_RetinueMyRetinueOff( retinueID ) );
    }
    // 上阵武器
    public void Send_RetinueMyweaponOn(int retinueID)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_MYWEAPON_ON" );
        // The weapon on/off senders also take a retinueID, and that id is what goes into the
        // message.
        ProjectL.Network.Client.Instance.Send( Build_RetinueMyweaponOn( retinueID ) );
    }
    // 下阵武器
    public void Send_RetinueMyweaponOff(int retinueID)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_MYWEAPON_OFF" );
        ProjectL.Network.Client.Instance.Send( Build_RetinueMyweaponOff( retinueID ) );
    }
    // 进阶
    public void Send_RetinueRankUp(int inputID , int inputRank , int inputTimes)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_RANKUP" );
        // Build_RetinueRankUpRequest fills id, rank and times.
        ProjectL.Network.Client.Instance.Send( Build_RetinueRankUpRequest( inputID , inputRank , inputTimes ) );
    }
    // 镶嵌
    public void Send_RetinueRunesInLayRequest(int inputID , int inputRunesHole , int inputRunesID)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_RUNESINLY" );
        // inputRunesHole and inputRunesID become runesHole and runesId, beside the retinue id.
        ProjectL.Network.Client.Instance.Send( Build_RetinueRunesInLay( inputID , inputRunesHole , inputRunesID ) );
    }
    // 星级提升
    public void Send_RetinueRunesStarUp(int inputID , int inputStar , int inputTimes)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_STARUP" );
        // Build_RetinueStarUp fills id, star and times.
        ProjectL.Network.Client.Instance.Send( Build_RetinueStarUp( inputID , inputStar , inputTimes ) );
    }
    // 等级提升
    public void Send_RetinueLevelUp(int inputID , int inputLevel , int inputTimes)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_LEVELUP" );
        // id, level and times, the same three-field layout as the rank and star requests.
        ProjectL.Network.Client.Instance.Send( Build_RetinueLevelUp( inputID , inputLevel , inputTimes ) );
    }
    /// <summary>
    /// Build_RetinueInBattle puts inputFormation in formation and inputID in id.
    /// </summary>
    public void Send_RetinueInBattle(int inputFormation , int inputID)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_INBATTLE" );
        ProjectL.Network.Client.Instance.Send( Build_RetinueInBattle( inputFormation , inputID ) );
    }
    /// <summary>
    /// Build_RetinueCompose sends the id only.
    /// </summary>
    public void Send_RetinueCompose(int inputID)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_COMPOSE" );
        ProjectL.Network.Client.Instance.Send( Build_RetinueCompose( inputID ) );
    }
    /// <summary>
    /// Build_RetinueInlayOneKey sets id and type.
    /// </summary>
    public void Send_RetinueInLayOneKey(int inputID , int inputType)
    {
        UnityEngine.Debug.Log( "C2S_RETINUE_INLAY_ONEKEY" );
        ProjectL.Network.Client.Instance.Send( Build_RetinueInlayOneKey( inputID , inputType ) );
    }
    /// <summary>
    /// Build_WeaponInLayOneKey sets weaponId and type, the weapon counterpart of the retinue
    /// request above.
    /// </summary>
    public void Send_WeaponInLayOneKey( int inputID , int inputType )
    {
        UnityEngine.Debug.Log( "C2S_WEAPON_INLAY_ONEKEY" );
        ProjectL.Network.Client.Instance.Send( Build_WeaponInLayOneKey( inputID , inputType ) );
    }
    #endregion

    // 点赞
    public void SendWishItem( int inputItemID )
    {
        UnityEngine.Debug.Log( "C2S_WISH_ITEM" );
        // inputItemID is the only payload.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_WISH_ITEM , inputItemID ) );
    }
    // 身价榜
    public void SendWishRank()
    {
        UnityEngine.Debug.Log( "C2S_WISH_RANK" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_WISH_RANK , new System.IO.MemoryStream() ) );
    }

    #region RULE
    //符文升级
    public void SendRuleLevelUp(int inputRuleID , int inputType)
    {
        // Built inline: inputRuleID goes into rule and inputType into manner.
        lanmetia.RuleUpLevelRequestProto proto;
        proto = new lanmetia.RuleUpLevelRequestProto(); 
        proto.rule = inputRuleID;
        proto.manner = inputType;
        ProjectL.ProtoMessage protoMsg = ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_RULE_UPLEVEL , proto);
        ProjectL.Network.Client.Instance.Send(protoMsg);
    }
    #endregion
    //境界提升
    public void SendRealmLevelUp()
    {
        UnityEngine.Debug.Log( "C2S_REALM_UP" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_REALM_UP , new System.IO.MemoryStream() ) );
    }

    //抽卡
    public void SendDrawCard(int drawCardID, int drawCardTimes)
    {
        UnityEngine.Debug.Log("C2S_DrawCard");
        // Build_DrawCard copies drawCardID into cardType and drawCardTimes, unchanged, into the
        // int field isTenCost.
        ProjectL.Network.Client.Instance.Send(Build_DrawCard(drawCardID, drawCardTimes));
    }
    //发送进入商店
    public void SendEnterStore(int type)
    {
        UnityEngine.Debug.Log("C2S_STORE_ENTER");
        // type is the only field of EnterStoreRequestProto.
        ProjectL.Network.Client.Instance.Send(Build_EnterStore(type));
    }
    //发送创建天赋
    public void SendTalentCreate()
    {
        UnityEngine.Debug.Log("C2S_TALENT_CREATE");
        // The argument to Build_TalentCreate is the literal 0, so the id sent is 0 on every call.
        ProjectL.Network.Client.Instance.Send(Build_TalentCreate(0));
    }
    //发送天赋升级
    public void SendTalentLevelUp(int id , int level)
    {
        UnityEngine.Debug.Log("C2S_TALENT_LEVELUP");
        // Build_TalentLevelUp fills id and levelup.
        ProjectL.Network.Client.Instance.Send(Build_TalentLevelUp(id , level));
    }
    //发送天赋洗点
    public void SendTalentRemove()
    {
        UnityEngine.Debug.Log("C2S_TALENT_REMOVE");
        // Build_TalentRemove sets id to 0 on every call; no caller-chosen id reaches the message.
        ProjectL.Network.Client.Instance.Send(Build_TalentRemove());
    }
    /// <summary>
    /// talentID and lockState share an IntIntProto, talent first.
    /// </summary>
    public void SendTalentLock( int talentID , int lockState )
    {
        UnityEngine.Debug.Log( "C2S_TALENT_LOCK talentID = " + talentID + " lockState = " + lockState );
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( (int)ProjectL.Network.Protocal.C2S_TALENT_LOCK , talentID  , lockState) );
    }
    //发送竞技场战斗开始请求
    public void SendStartArena(int targetOpponentID)
    {
        UnityEngine.Debug.Log("C2S_START_ARENA");
        // targetOpponentID is the only field of StartArenaRequestProto.
        ProjectL.Network.Client.Instance.Send(Build_StartArena(targetOpponentID));
    }
    //发送竞技场战斗结束请求
    public void SendEndArena(int targetOpponentID , int fightResult)
    {
        UnityEngine.Debug.Log("C2S_END_ARENA");
        // fightResult is an int and is passed unchanged beside the opponent id.
        ProjectL.Network.Client.Instance.Send(Build_EndArena(targetOpponentID,fightResult));
    }
    //发送商店刷新请求
    public void SendRefreshShop(int inputType)
    {
        UnityEngine.Debug.Log("C2S_REFRESH_SHOP");
        // inputType is the only field of RefreshShopRequestProto.
        ProjectL.Network.Client.Instance.Send(Build_RefreshShop(inputType));
    }
    //购买挑战次数请求
    public void SendBuyTimes(int inputType)
    {
        UnityEngine.Debug.Log("C2S_BUY_TIMES");
        // Same one-field shape as the shop refresh, in BuyTimesRequestProto.
        ProjectL.Network.Client.Instance.Send(Build_BuyTimes(inputType));
    }
    //购买普通Boss挑战次数
    public void SendBuySingleBossTimes(int inputStageID , int inputRankID)
    {
        UnityEngine.Debug.Log( "C2S_BUY_STAGEBOSS_TIMES inputStageID = " + inputStageID + " inputRankID = " + inputRankID );
        // Build_BuyBossTimes fills stageId and rankId of BuyBossTimesRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_BuyBossTimes( inputStageID, inputRankID ) );
    }
    //购买难度Boss挑战次数
    public void SendBuySingleHardModeBossTime( int inputStageID , int inputRankID )
    {
        UnityEngine.Debug.Log( "C2S_HARDSTAGE_BUYBOSSTIMES inputStageID = " + inputStageID + " inputRankID = " + inputRankID );
        // Same proto as SendBuySingleBossTimes, sent under C2S_HARDSTAGE_BUYBOSSTIMES.
        ProjectL.Network.Client.Instance.Send( Build_BuyHardModeBossTimes( inputStageID , inputRankID ) );
    }
    //获取当前匹配对手
    public void GetCurrentOpponent()
    {
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_ARENA_GET_CURRENT_OPPONENT , new System.IO.MemoryStream()));
    }
    //风暴商城钻石购买商品
    public void DiamondBuyCommodity( int goodID , int quantity )
    {
        // goodID and quantity share an IntIntProto in that order.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_DIAMOND_BUY_COMMODITY , goodID , quantity ) );
    }
    //竞技场刷新对手请求
    public void SendRefreshOpponent()
    {
        UnityEngine.Debug.Log("C2S_REFRESH_OPPONENT");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_ARENA_REFRESH_OPPONENT , new System.IO.MemoryStream()));
    }
    //发送竞技场阵型改变
    public void SendArenaFormationChange(List<C_RetinueFormation> retinueFormationList)
    {
        UnityEngine.Debug.Log("C2S_ARENA_FORMATION_CHANGE");    
		lanmetia.ArenaFormationChangeRequestProto msg = new lanmetia.ArenaFormationChangeRequestProto();
        // Each C_RetinueFormation becomes one RetinueFormationProto in list order; an empty list
        // sends a message with no entries.
        for (int i = 0; i < retinueFormationList.Count; i++)
        {
            lanmetia.RetinueFormationProto proto = new lanmetia.RetinueFormationProto();
            proto.formationId = retinueFormationList[i].formationID;
            proto.retinueId = retinueFormationList[i].retinueID;
            msg.retinueFormation.Add( proto );
        }
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_ARENA_FORMATION_CHANGE , msg ) );
    }

    //发送竞技场阵型改变
    public void SendPeakFormationChange(List<C_RetinueFormation> retinueFormationList)
    {
        UnityEngine.Debug.Log("C2S_PEAK_SET_FORMATION");
        // Reuses ArenaFormationChangeRequestProto from the arena sender above, so both formation
        // messages have the same body and differ only in message id.
        lanmetia.ArenaFormationChangeRequestProto msg = new lanmetia.ArenaFormationChangeRequestProto();
        for (int i = 0; i < retinueFormationList.Count; i++)
        {
            lanmetia.RetinueFormationProto proto = new lanmetia.RetinueFormationProto();
            proto.formationId = retinueFormationList[i].formationID;
            proto.retinueId = retinueFormationList[i].retinueID;
            msg.retinueFormation.Add(proto);
        }
        ProjectL.Network.Client.Instance.Send(ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_PEAK_SET_FORMATION, msg));
    }

//发送获取基金信息
    public void SendActivityGetFoundationInfo(int mainID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_GET_FOUNDATION_INFO");
        // Filled by hand, giving the same body Build_IntValueProto would produce for this id.
        lanmetia.IntValueProto proto;
        proto = new lanmetia.IntValueProto ();
        proto.value = mainID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_ACTIVITY_GET_FOUND_INFO , proto));
    }
    //发送领取奖励
    public void SendActivityGetRewarResultInfo(int mainID , int singleID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_FOUNDATION_GET_REWARD");
        lanmetia.ActivityIntValueProto proto;
        // mainID and singleID go into mainId and singleId.
        proto = new lanmetia.ActivityIntValueProto();
        proto.mainId = mainID;
        proto.singleId = singleID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_ACTIVITY_FOUNDATION_GET_REWARD , proto));
    }

    //发送获取累计基金信息
    public void SendActivityGetFoundtionNuminfo(int mainID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_GET_FOUNDATIONNUM_INFO");
        lanmetia.IntValueProto proto;
        proto = new lanmetia.IntValueProto();
        proto.value = mainID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_ACTIVITY_GET_FOUNDNUM_INFO , proto));
    }
    //发送领取累计基金奖励
    public void SendActivityUpgradeGetRewardResultInfo(int mainID , int singID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_FOUNDATIONNUM_GET_REWARD");
        lanmetia.ActivityIntValueProto proto;
        // Same layout as the foundation reward above, under C2S_ACTIVITY_FOUNDNUM_GET_REWARD.
        proto = new lanmetia.ActivityIntValueProto();
        proto.mainId = mainID;
        proto.singleId = singID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_ACTIVITY_FOUNDNUM_GET_REWARD , proto));
    }
    //涉购买基金
    public void SendActivityFoundationBuy(int mainID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_FOUNDATION_BUY");
        lanmetia.IntValueProto proto;
        // mainID alone in a hand-built IntValueProto.
        proto = new lanmetia.IntValueProto();
        proto.value = mainID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_ACTIVITY_FOUNDATION_BUY , proto));
    }
    #region GOBLIN

    //开始哥布林
    public void SendStartGoblin()
    {
        UnityEngine.Debug.Log("C2S_START_GBL");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_START_GBL , new System.IO.MemoryStream()));
    }
    //结束哥布林
    public void SendEndGoblin(double gold, int clickTimes , int dropNum , C_BattleDetailInfo battleDetailInfo)
    {
        
        UnityEngine.Debug.LogError("BIGDECIMAL");
        UnityEngine.Debug.Log( "C2S_END_GBL gold = " + gold + " clickTimes = " + clickTimes );
        // Build_EventGBLEndRequest sets currentGolds from gold as a double, dropNum, and the
        // converted battle detail.
        ProjectL.Network.Client.Instance.Send( Build_EventGBLEndRequest( gold , clickTimes , dropNum , battleDetailInfo ));
    }
    #endregion

    #region DAMAGELADDER
    //开始伤害排行
    public void SendEnterDamageLadder()
    {
        UnityEngine.Debug.Log( "C2S_ENTER_DAMAGE" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ENTER_DAMAGE , new System.IO.MemoryStream() ) );
    }
    public void SendStartDamageLadder()
    {
        UnityEngine.Debug.Log( "C2S_START_DAMAGE" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_START_DAMAGE , new System.IO.MemoryStream() ) );
    }
    public void SendEndDamageLadder(BigDecimal damageValue, int clickTimes, C_BattleDetailInfo battleDetailInfo)
    {
        UnityEngine.Debug.Log( "C2S_END_DAMAGE damageValue = " + damageValue + " clickTimes = " + clickTimes );
        // Build_EndDamageLadder sends the damage both as a double and as ToString text in
        // currentDamageBig, with the converted battle detail.
        ProjectL.Network.Client.Instance.Send( Build_EndDamageLadder( damageValue , clickTimes , battleDetailInfo ) );
    }
    #endregion
    #region SURVIVORTRIAL
    //Send Survivor Trial Enter Request
    public void SendEnterSurvivorTrial()
    {
        UnityEngine.Debug.Log( "C2S_SURVIVAL_ENTER" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SURVIVAL_ENTER , new System.IO.MemoryStream() ) );
    }
    //Send Survivor Trial Start Request
    public void SendStartSurvivorTrial()
    {
        UnityEngine.Debug.Log( "C2S_SURVIVAL_BATTLE_BEGIN" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SURVIVAL_BATTLE_BEGIN , new System.IO.MemoryStream() ) );
    }
    //Send Survivor Trial End Request
    public void SendSurvivorTrialEnd(BigDecimal damageValue,long battleTime , C_BattleDetailInfo battleDetailInfo)
    {
        UnityEngine.Debug.Log("C2S_SURVIVAL_BATTLE_END");
        // Build_SurvivorEnd fills battleTime, the damage as a double and as text, and the battle
        // detail.
        ProjectL.Network.Client.Instance.Send( Build_SurvivorEnd( damageValue ,battleTime, battleDetailInfo ) );
    }
    public void SendSurvivorTrialFail( BigDecimal damageValue , long battleTime , C_BattleDetailInfo battleDetailInfo )
    {
        UnityEngine.Debug.Log( "C2S_SURVIVAL_FAIL_BATTLE " );
        // Build_SurvivorFail builds the same SurvivalBattleEndRequestProto as a normal end; only
        // the C2S_FAIL_BATTLE id distinguishes the two.
        ProjectL.Network.Client.Instance.Send( Build_SurvivorFail( damageValue , battleTime , battleDetailInfo ) );
    }
    public void SendEndSurvivorTrial()
    {
        UnityEngine.Debug.Log("C2S_END_SURVIVOR");
    }
    #endregion
    #region SKILLBATTLE
    public void SendEnterSkillBattle()
    {
        UnityEngine.Debug.Log( "C2S_ENTER_SKILL" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ENTER_SKILL , new System.IO.MemoryStream() ) );
    }
    public void SendStartSkillBattle()
    {
        UnityEngine.Debug.Log( "C2S_START_DAMAGE" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_START_SKILL , new System.IO.MemoryStream() ) );
    }
    public void SendEndSkillBattle(BigDecimal damageValue,int clickTimes , C_BattleDetailInfo battleDetailInfo)
    {
        UnityEngine.Debug.Log( "C2S_END_DAMAGE damageValue = " + damageValue + " clickTimes = " + clickTimes );
        // Build_EndSkillBattle sends the damage as a double and as text, and clickTimes as hitNum.
        ProjectL.Network.Client.Instance.Send( Build_EndSkillBattle( damageValue , clickTimes , battleDetailInfo ) );
    }
    #endregion
    #region MYSTERY_CAVE
    // 进入神秘洞窟
    public void SendEnterMysteryCave()
    {
        UnityEngine.Debug.Log( "C2S_EnterMYSTERYCAVE" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ENTER_MYSTERYCAVE , new System.IO.MemoryStream()));
    }
    #endregion
    #region CHAT
    //发送聊天内容
    public void SendChatContent( int tabId , string playerName , string content , long sendTime )
    {
        UnityEngine.Debug.Log( "C2S_SENDCHATCONTENT tabId = " + tabId + "playerName = " + playerName + "content = " + content + "sendTime = " + sendTime );
        // All four values go into ChatProto unchanged; the send time comes from the caller, not
        // from a clock read here.
        ProjectL.Network.Client.Instance.Send( Build_ChatContent( tabId , playerName ,content , sendTime));
    }
    #endregion
    #region RANKLIST
    //排行榜
    public void SendRankList(int rankType)
    {
        UnityEngine.Debug.Log( "C2S_RANKILIST rankType = " + rankType );
        // rankType is the only field of RankListRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_RankList( rankType ) );
    }
    #endregion
    #region SECRETPLACE 密境
    //请求挑战密境
    public void SendBeginSecretPlace(int recentFloorNum)
    {
        UnityEngine.Debug.Log( "C2S_BEGIN_SECRETPLACE_FIGHT" );
        // The floor number goes into BeginSecretPlaceFightRequestProto.currentFloor.
        ProjectL.Network.Client.Instance.Send( Build_BeginSecretPlaceFight( recentFloorNum ) );
    }
    //结束密境
    public void SendEndSecretPlace(int recentFloorNum, long startTime, long endTime ,C_BattleDetailInfo battleDetailInfo)
    {
        UnityEngine.Debug.Log( "C2S_END_SECRETPLACE_FIGHT" );
        // Build_EndSecretPlaceFight sets currentFloor and the converted battle detail.
        ProjectL.Network.Client.Instance.Send( Build_EndSecretPlaceFight( recentFloorNum , startTime , endTime , battleDetailInfo ) );
    }
    //重置密境
    public void SendResetSecretPlace(int recentFloorNum)
    {
        UnityEngine.Debug.Log( "C2S_RESET_SECRETPLACE" );
        // The floor number goes into ResetRequestProto.currentFloor.
        ProjectL.Network.Client.Instance.Send( Build_ResetSecretPlace( recentFloorNum ) );
    }
    #endregion
    // 秘境快速爬塔
    public void SendBeginSecretPlaceAutoUp()
    {
        UnityEngine.Debug.Log( "C2S_BEGIN_AUTO_UP" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_BEGINAUTO , new System.IO.MemoryStream() ) );
    }
    #region SECRETSTORE
    // 神秘商店
    public void SendSecretStoreBuyItem(int storeID ,int storeItemID)
    {
        UnityEngine.Debug.Log( "C2S_SECRETSTORE_BUY_ITEM" );
        // storeID and storeItemID become storeId and id of StoreBuyItemRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_StoreBuyItemRequest( storeID , storeItemID ) );
    }
    // 神秘商店刷新
    public void SendSecretStoreRefresh(int storeID ,bool isFirst, int inputRefreshType)
    {
        UnityEngine.Debug.Log( "C2S_SECRETSTORE_REFRESH storeID = " + storeID + " isFirst = " + isFirst + " inputRefreshType = " + inputRefreshType );
        // Build_StoreRefreshRequest turns the bool into an int: false becomes 0 and true becomes
        // 1.
        ProjectL.Network.Client.Instance.Send( Build_StoreRefreshRequest( storeID , isFirst, inputRefreshType ) );
    }
    #endregion
    #region MINE
    public void SendMineRequest( int inputMineTimes )
    {
        UnityEngine.Debug.Log( "C2S_MINER_REQUEST inputMineTimes = " + inputMineTimes ); 
        // inputMineTimes is the only field of MineRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_MineRequest( inputMineTimes ) );
    }
    public void SendMineRest( )
    {
        UnityEngine.Debug.Log( "C2S_RESET_MINER" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_MINER_RESET , new System.IO.MemoryStream() ) );
    }
    #endregion
    // 铸造师
    #region BLACKSMITH
    public void SendBlackSmithMelt(List<C_Item> inputMeltItemList)
    {
        UnityEngine.Debug.Log( "C2S_BlackSmith_Melt" );
        // Build_BlackSmithMelt copies the id, type and Num of each item into an ItemProto, in list
        // order.
        ProjectL.Network.Client.Instance.Send( Build_BlackSmithMelt( inputMeltItemList ) );
    }
    public void SendBlackSmithRebirth(List<C_RebirthItem> inputRebirthList)
    {
        UnityEngine.Debug.Log( "C2S_BlackSmith_Rebirth" );
        // Each C_RebirthItem contributes its id and rebirthType to the request.
        ProjectL.Network.Client.Instance.Send( Build_BlackSmithRebirth( inputRebirthList ) );
    }
    #endregion

    #region HANGUP
    //发送启动离线挂机请求，将当前时间存储到数据库，将挂机状态设置为1。
    public void SendHangUpBegin()
    {
        UnityEngine.Debug.Log("C2S_HANGUP_BEGIN");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_HANGUP_BEGIN , new System.IO.MemoryStream()));
    }
    //发送退出离线挂机请求，将挂机状态设置为0。
    public void SendHangUpEnd()
    {
        UnityEngine.Debug.Log("C2S_HANGUP_END");
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_HANGUP_END , new System.IO.MemoryStream() ) );
    }
    //发送领取离线挂机收益请求，收益值=时间值*离线挂机收益
    public void SendHangeUpReceiveReward(int claimRewardMultiplier)
    {
        UnityEngine.Debug.Log("C2S_HANGUP_RECEIVE");
        // The multiplier is sent as one IntValueProto value; the reward amount itself is not
        // computed here.
        lanmetia.IntValueProto msg = new lanmetia.IntValueProto();
        msg.value = claimRewardMultiplier;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_HANGUP_RECEIVE, msg ) );
    }
    #endregion
    // 功能锁定消息
    #region FUNCTION_LOCK
    public void SendFunctionLockChange(int functionID, int state)
    {
        UnityEngine.Debug.Log("C2S_FunctionLockChange functionID = " + functionID + " state = " + state);
        // functionID and state share an IntIntProto, function first.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_FUNCTIONlOCK_CHANGE, functionID, state ) );
    }
    #endregion
    // boss成就
    #region BOSS_ACHIEVABLE
    public void SendAchievementBossGetReward( int inputRankID, int inputBigStageID , int inputLevel )
    {
        UnityEngine.Debug.Log( "C2S_ACHIVEMENT_BOSS_GET_REWARD RankID " + inputRankID + " bigStageID = " + inputBigStageID + " level = " + inputLevel );
        // Build_BossAchievementGetRewardRequest fills rankId, bigStageId and level.
        ProjectL.Network.Client.Instance.Send( Build_BossAchievementGetRewardRequest( inputRankID , inputBigStageID , inputLevel ));
    }
    #endregion
    // 修复灵魂
    #region FIX_SOUL
    public void SendFixSoul()
    {
        UnityEngine.Debug.Log( "C2S_FIX_SOUL" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_FIX_SOUL , new System.IO.MemoryStream() ) );
    }
    #endregion

    // 黑市
    #region BLACKMARKET
    public void SendRefreshBlackMarket()
    {
        UnityEngine.Debug.Log( "C2S_REFRESH_BLACKMARKET" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_REFRESH_BLACKMARKET , new System.IO.MemoryStream() ) );

    }
    #endregion

    // 宝匣
    #region POTLID
    public void SendHitPotRequest(int playerPotId)
    {
        UnityEngine.Debug.Log( "C2S_HITPOT playerPotId = " + playerPotId );
        // playerPotId is the only field of HitPotRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_HitPotRequest( playerPotId ) );
    }
    public void SendCapturePotRequest(int npcPotId)
    {
        UnityEngine.Debug.Log( "C2S_CAPTURE_POT npcPotId = " + npcPotId );
        // npcPotId is the only field of CapturePotRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_CapturePotRequest( npcPotId ) );
    }
    #endregion
    // 铸造石
    #region MYSTERY_STONE
    public void SendUpToolLevel(int inputToolType)
    {
        UnityEngine.Debug.Log( "C2S_UPTOOL_LEVEL" );
        // inputToolType is sent as toolType.
        ProjectL.Network.Client.Instance.Send( Build_UpToolLevelRequestProto( inputToolType ) );
    }
    public void SendMysteryCave(int inputCostLevel)
    {
        UnityEngine.Debug.Log( "C2S_MYSTERYCAVE" );
        // inputCostLevel is sent as costLevel.
        ProjectL.Network.Client.Instance.Send( Build_MysteryCaveRequestProto( inputCostLevel ) );
    }
    public void SendGetItem()
    {
        UnityEngine.Debug.Log( "C2S_GETITEM" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_GETITEM , new System.IO.MemoryStream() ) );
    }
    public void SendOperateMysteryStone(int inputID,int inputOperatingType,int inputWeaponID,int inputSlotID)
    {
        UnityEngine.Debug.Log( "C2S_OPERATION_MYSTERYSTONE inputID = " + inputID + " inputOperatingType = " + inputOperatingType + " inputWeaponID = " + inputWeaponID + " inputslotID = " + inputSlotID);
        // The slot argument is handed to Build_OperateMysteryStone, which stores it in inlayNum
        // alongside id, operationType and weaponId.
        ProjectL.Network.Client.Instance.Send( Build_OperateMysteryStone(inputID, inputOperatingType, inputWeaponID, inputSlotID) );

    }
    public void SendSummonCain()
    {
        UnityEngine.Debug.Log( "C2S_SUMMON_CAIN" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SUMMON_CAIN , new System.IO.MemoryStream() ) );
    }
    public void SendGambleStone(bool inputIsTen, bool inputIsOneKeyGamble)
    {
        UnityEngine.Debug.Log( "C2S_GAMBLESTONE" );
        // Both flags go into GambleStoneRequestProto as isTenGamble and isOnekeyGamble.
        ProjectL.Network.Client.Instance.Send( Build_GambleStoneRequest( inputIsTen , inputIsOneKeyGamble ) );
    }
    public void SendGambleStoneRefine(C_MysteryStoneInfo[] inputStoneInfos)
    {
        UnityEngine.Debug.Log( "C2S_COMPOSE_STONE" );
        // Null entries in the array are skipped by Build_GambleStoneRefineRequest, so only the ids
        // of the stones present are sent.
        ProjectL.Network.Client.Instance.Send( Build_GambleStoneRefineRequest( inputStoneInfos ) );
    }
    #endregion

    #region ACTIVITY_CONTRACT 
    public void SendActivityContractInfo(int activityID)
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_CONTRACT_INFO" );
        // activityID alone.
        ProjectL.Network.Client.Instance.Send(Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_ACTIVITY_CONTRACT_INFO, activityID));
    }
    public void SendActivityContractSignApply(int mainID , int targetContractID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_CONTRACT_SIGN_APPLY");
        // mainID and targetContractID share an IntIntProto in that order.
        ProjectL.Network.Client.Instance.Send(Build_IntIntProto((int)ProjectL.Network.Protocal.C2S_ACTIVITY_CONTRACT_APPLY , mainID , targetContractID));
    }
    public void SendActivityContractQuery(int mainID, int playerContractID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_CONTRACT_QUERRY");
        // Same pair layout as the apply request, under C2S_ACTIVITY_CONTRACT_QUERRY.
        ProjectL.Network.Client.Instance.Send(Build_IntIntProto((int)ProjectL.Network.Protocal.C2S_ACTIVITY_CONTRACT_QUERRY , mainID , playerContractID));
    }
    public void SendActivityContractApprove(int inputMainID, int inputPlayerContractID, int inputPlayerID ,bool inputIsAgree)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_CONTRACT_SGIN");
        lanmetia.ContractApproveProto proto;
        ProjectL.ProtoMessage protoMsg;
        // Built inline: the main id, contract id, player id and agree flag fill
        // ContractApproveProto; the flag is sent whether true or false.
        proto = new lanmetia.ContractApproveProto();
        proto.mainId = inputMainID;
        proto.contractId = inputPlayerContractID;
        proto.playerId = inputPlayerID;
        proto.isAgree = inputIsAgree;
        protoMsg = ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_ACTIVITY_CONTRACT_SIGN , proto);
        ProjectL.Network.Client.Instance.Send(protoMsg);
    }
    public void SendActivityContractCancel(int inputMainID ,bool isMaster ,int playerContractID)
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_CONTRACT_CANCEL");
        lanmetia.ContractCancelRequestProto proto;
        ProjectL.ProtoMessage protoMsg;
        proto = new lanmetia.ContractCancelRequestProto();
        proto.mainId = inputMainID;
        // isMaster is sent as isMain beside mainId.
        proto.isMain = isMaster;
        proto.playerId = playerContractID;
        protoMsg = ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_ACTIVITY_CONTRACT_CANCEL , proto);
        ProjectL.Network.Client.Instance.Send(protoMsg);
    }
    #endregion
    // 大魔王重置..
    #region GREATESTSP
    public void SendResetGriftOfRivals()
    {
        UnityEngine.Debug.Log( "C2S_RESET_GREATESP" );
        // Sends the same message as SendResetGreateSP further down: C2S_RESET_GREATESP with an
        // empty body.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_RESET_GREATESP , new System.IO.MemoryStream() ) );
    }
    public void SendBattleGriftOfRivals()
    {
        UnityEngine.Debug.Log( "C2S_BATTLE_GREATESP" );
        // Sends the same message as SendBattleGreateSP further down.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_BATTLE_GREATESP , new System.IO.MemoryStream() ) );
    }
    #endregion
    //铸造师一键拆解
    public void SendMysteryStoneOneBtnApart()
    {
        UnityEngine.Debug.Log( "C2S_ONEKEY_APART" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ONEKEY_APART , new System.IO.MemoryStream() ) );
    }
    // 钻石月卡购买
    public void SendBuyMonthCard( int targetMonthCardID )
    {
        UnityEngine.Debug.Log( "C2S_BUY_MONTHCARD" );
        lanmetia.IntValueProto proto;
        proto = new lanmetia.IntValueProto();
        proto.value = targetMonthCardID;
        // targetMonthCardID is filled by hand into an IntValueProto, the same body
        // Build_IntValueProto would produce.
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_MONTHCARD_BUY , proto));
    }
    // 钻石礼包购买
    public void SendBuyDiamond(int targetDiamondGoodsID)
    {
        UnityEngine.Debug.Log("C2S_BUY_DIAMOND");
        lanmetia.IntValueProto proto;
        proto = new lanmetia.IntValueProto();
        proto.value = targetDiamondGoodsID;
        // Same hand-built single int, under C2S_DIAMONDSTORE_BUY.
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_DIAMONDSTORE_BUY , proto));
    }

    // 领取首冲奖励
    public void SendClaimFirstChargeReward()
    {
        UnityEngine.Debug.Log("C2S_FIRSTRECHARGE_REWARD");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_FIRSTRECHARGE_REWARD , new System.IO.MemoryStream() ));
    }

    // 角色死亡
    public void SendPlayerDead(long inputTime)
    {
        UnityEngine.Debug.Log("C2S_PLAYER_DEAD");
        lanmetia.LongValueProto proto;
        proto = new lanmetia.LongValueProto();
        // inputTime is a long, so it goes in a LongValueProto rather than the int wrapper.
        proto.value = inputTime;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_PLAYER_DEAD , proto));
    }
    // 角色复活
    public void SendPlayerAlive(long inputTime)
    {
        UnityEngine.Debug.Log("C2S_PLAYER_ALIVE");
        lanmetia.LongValueProto proto;
        proto = new lanmetia.LongValueProto();
        // Same LongValueProto shape as SendPlayerDead, under C2S_PLAYER_ALIVE.
        proto.value = inputTime;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( (int)ProjectL.Network.Protocal.C2S_PLAYER_ALIVE , proto));
    }
    #region GREATESTSP
    public void SendResetGreateSP()
    {
        UnityEngine.Debug.Log("C2S_RESET_GREATESP");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_RESET_GREATESP , new System.IO.MemoryStream()));
    }
    public void SendBattleGreateSP()
    {
        UnityEngine.Debug.Log("C2S_BATTLE_GREATESP");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_BATTLE_GREATESP , new System.IO.MemoryStream() ));
    }
    public void SendGSPFormationChange( List<C_RetinueFormation> retinueFormationList )
    {
        UnityEngine.Debug.Log( "C2S_GSP_FORMATION_CHANGE" );
        // Built like the arena formation list but with GSPFormationChangeRequestProto; entries
        // keep their list order and an empty list sends none.
        lanmetia.GSPFormationChangeRequestProto msg = new lanmetia.GSPFormationChangeRequestProto();
        for (int i = 0 ; i < retinueFormationList.Count; i++)
        {
            lanmetia.RetinueFormationProto proto = new lanmetia.RetinueFormationProto();
            proto.formationId = retinueFormationList[i].formationID;
            proto.retinueId = retinueFormationList[i].retinueID;
            msg.retinueFormation.Add( proto );
        }
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_GSP_FORMATION_CHANGE , msg ) );
    }
    public void SendGSPAutoUp()
    {
        UnityEngine.Debug.Log("C2S_GSP_AUTOUP");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_GSP_AUTOUP , new System.IO.MemoryStream()));
    }
    #endregion

    #region BOSS_WANTED
    public void SendRefreshWantedList( int costType)
    {
        lanmetia.WantedRefreshRequestProto proto;
        // costType is the only field of WantedRefreshRequestProto.
        proto = new lanmetia.WantedRefreshRequestProto();
        proto.costType = costType;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WANTED_REFRESH_BOSS , proto));
    }
    public void SendBeginWantedBoss( int instanceID , int battleType , int costType )
    {
        lanmetia.WantedBattleBeginRequestProto proto;
        // instanceID, battleType and costType fill WantedBattleBeginRequestProto.
        proto = new lanmetia.WantedBattleBeginRequestProto();
        proto.instId = instanceID;
        proto.battleType = battleType;
        proto.costType = costType;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WANTED_BATTLE_BEGIN , proto));
    }
    public void SendEndWantedBoss( int instanceID , BigDecimal curHp , BigDecimal startHp , BigDecimal playerHp, C_BattleDetailInfo inputBattleDetailInfo )
    {
        lanmetia.WantedBattleEndRequestProto proto;
        proto = new lanmetia.WantedBattleEndRequestProto();
        proto.instId = instanceID;
        // Each of the three hit-point values is sent twice, as a double and as ToString text in
        // the matching Big field; a double holds about 15 to 17 significant digits, so the text
        // form carries larger values in full.
        proto.curHP = ( double )curHp;
        proto.beforeBattleHP = ( double )startHp;
        proto.playerCurHP = ( double )playerHp;
        proto.curHPBig = curHp.ToString();
        proto.beforeBattleHPBig = startHp.ToString();
        proto.playerCurHPBig = playerHp.ToString();
        // The battle detail uses the shared ClientClass converter.
        proto.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( inputBattleDetailInfo );
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WANTED_BATTLE_END , proto));
    }
    public void SendShareWanted( int instanceID )
    {
        lanmetia.WantedBossShareRequestProto proto;
        proto = new lanmetia.WantedBossShareRequestProto();
        // instanceID is the only field of WantedBossShareRequestProto.
        proto.instId = instanceID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WANTED_BOSS_SHARE , proto));
    }
    public void SendBossOperate( int instanceID , bool isAuto )
    {
        lanmetia.BossOperateRequestProto proto;
        proto = new lanmetia.BossOperateRequestProto();
        proto.instId = instanceID;
        // isAuto is sent whether true or false.
        proto.isAuto = isAuto;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BOSS_OPERATE , proto));
    }
    public void SendWantedDamageReward( int id )
    {
        lanmetia.WantedDamageRewardRequestProto proto;
        proto = new lanmetia.WantedDamageRewardRequestProto();
        // id is the only field of WantedDamageRewardRequestProto.
        proto.id = id;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WANTED_DAMAGE_REWARD , proto));
    }
    #endregion

    //应用宝支付
    public void SEND_YYB_PAY_M( string OpenID , string AccessToken , string PayToken , string Pf , string PfKey , string Amount , string ZoneID , string Platform , string OrderNo )
    {
        // Build_YYBPayM copies the nine strings one by one; AccessToken goes into openkey and
        // Amount into amt, so the field names differ from the parameter names.
        ProjectL.Network.Client.Instance.Send( Build_YYBPayM( OpenID , AccessToken , PayToken , Pf , PfKey , Amount , ZoneID , Platform , OrderNo ) );
    }
    public void SEND_YYB_LOGIN_INFO( string OpenID , string AccessToken , string PayToken , string Pf , string PfKey , string ZoneID , List<string> friendOpenIDs , string Platform )
    {
        // Build_YYBLoginInfo copies the same credential strings as the pay request and adds
        // friendOpenIDs to friendOpenIds in list order.
        ProjectL.Network.Client.Instance.Send( Build_YYBLoginInfo( OpenID , AccessToken , PayToken , Pf , PfKey , ZoneID , friendOpenIDs , Platform ) );
    }
    // 验证ios支付宝消息
    public void SEND_RECEIPT_VALIDATING( int type , string receipt , string signature = "" , string key = "" )
    {
        // signature and key default to empty strings when omitted; Build_ReceiptValidating copies
        // them unchanged into signature and publicKey_base64.
        UnityEngine.Debug.Log( "SEND_RECEIPT_VALIDATING called key = " + key );
        ProjectL.Network.Client.Instance.Send( Build_ReceiptValidating( type , receipt , signature , key ) );
    }

    #region BossAttack
    //向服务器请求破霸主
    public void SEND_BOSS_ATTACK( int battleType , int attackType , int bossInstanceID , int formationID, int useItemID )
    {
        // ClientClass.C2S_Build_BossAttackRequestProto fills the five fields; only C2S_BOSS_ATTACK
        // is chosen here.
        ProjectL.Network.Client.Instance.Send( Build_BossAttack( battleType , attackType , bossInstanceID , formationID , useItemID ) );
    }
    #endregion

    #region PvPAttack
    public void SEND_PVP_ATTACK( int battleType , int attackType , int playerID , int formationID , int useItemID )
    {
        // Same ClientClass PvP builder as the hegemony attack, sent under C2S_PVP_ATTACK.
        ProjectL.Network.Client.Instance.Send( Build_PvpAttack( battleType , attackType , playerID , formationID , useItemID ) );
    }
    public void SEND_PVP_COMPLETE( C_PvPAttackCompleteRequest request )
    {
        // The completion record is converted by
        // ClientClass.C2S_Build_PvPAttackCompleteRequestProto.
        ProjectL.Network.Client.Instance.Send( Build_PvPAttackCompleteRequest( request ) );
    }
    #endregion

    #region BackYardMine
    public void Send_EnterBackYardMine()
    {
        UnityEngine.Debug.Log( "C2S_ENTER_BACKYARDMINE" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ENTER_BACKYARDMINE , new System.IO.MemoryStream()));
    }
    public void Send_UpgradeBackYardMine(int inputMineID)
    {
        UnityEngine.Debug.Log( "C2S_UPGRADE_BACKYARDMINE" );
        // inputMineID alone.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_UPGRADE_BACKYARDMINE , inputMineID));
    }
    public void Send_ShowBackYardMine_Reward()
    {
        UnityEngine.Debug.Log( "C2S_SHOW_BACKYARDMINE_REWARD" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SHOW_BACKYARDMINE_REWARD , new System.IO.MemoryStream()));
    }
    public void Send_GetBackYardMine_Reward()
    {
        UnityEngine.Debug.Log( "C2S_GET_BACKYARD_REWARD" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_GET_BACKYARDMINE_REWARD , new System.IO.MemoryStream()));
    }

    #endregion

    #region CLIFFMOUNTAIN
    public void Send_EnterCliffMountain()
    {
        UnityEngine.Debug.Log( "C2S_ENTER_CLIFFMOUNTAIN" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ENTER_CLIFFMOUNTAIN , new System.IO.MemoryStream()));
    }
    public void Send_OpenCliffMountain(int targetCliffMountainID)
    {
        UnityEngine.Debug.Log( "C2S_OPEN_CLIFFMOUNTAIN" );
        // targetCliffMountainID alone.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_OPEN_CLIFFMOUNTAIN , targetCliffMountainID ));
    }
    public void Send_RobCliffMountain(int inputAreaID , int inputMineID)
    {
        UnityEngine.Debug.Log( "C2S_ROB_CLIFFMOUNTAIN" );
        // inputAreaID and inputMineID share an IntIntProto, area first.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_ROB_CLIFFMOUNTAIN , inputAreaID , inputMineID ) );
    }
    public void Send_TakeOrGiveUpCliffMountain(int inputAreaID , int inputMineID , int inputOperateType)
    {
        UnityEngine.Debug.Log( "C2S_TAKEorGIVEUP_CLIFFMOUNTAIN" );
        // Built inline with three fields: area, mine and operation type go to areaId, mineId and
        // operatType.
        lanmetia.TakeOrGiveUpRequestProto msg = new lanmetia.TakeOrGiveUpRequestProto();
        msg.areaId = inputAreaID;
        msg.mineId = inputMineID;
        msg.operatType = inputOperateType;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_TAKEorGIVEUP_CLIFFMOUNTAIN , msg ) );
    }
    public void Send_ShowCliffMountainReward()
    {
        UnityEngine.Debug.Log( "C2S_SHOW_CLIFFMOUNTAIN_REWARD" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_SHOW_CLIFFMOUNTAIN_REWARD , new System.IO.MemoryStream()));
    }
    public void Send_GetCliffMountainReward()
    {
        UnityEngine.Debug.Log( "C2S_GET_CLIFFMOUNTAIN_REWARD" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_GET_CLIFFMOUNTAIN_REWARD , new System.IO.MemoryStream()));
    }
    public void Send_RefreshCliffMountain(int targetAreaID)
    {
        UnityEngine.Debug.Log( "C2S_REFREASH_CLIFFMOUNTAIN" );
        // targetAreaID alone, under C2S_REFRASH_CLIFFMOUNTAIN.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_REFRASH_CLIFFMOUNTAIN , targetAreaID ));
    }

    #endregion

    #region RETINUE
    public void Send_ChangeTalentTab( int inputTabID )
    {
        UnityEngine.Debug.Log( "C2S_CHANGE_TALENT_TAB inputTAbID = " + inputTabID );
        // inputTabID alone.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_CHANGE_TALENT_TAB , inputTabID ) );
    }
    #endregion

    // 新版魔方
    #region NEWCUBE
    public void Send_NewCubeInfo(int inputActivityID)
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_NEWCUBE_INFO" );
        // The info and draw requests carry the same activity id and differ only in message id.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_NEWCUBE_INFO, inputActivityID ));
    }
    public void Send_NewCubeDraw(int inputActivityID)
    {
        UnityEngine.Debug.Log( "C2S_ACTIVITY_NEWCUBE_DRAW" );
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_NEWCUBE_DRAW , inputActivityID ) );
    }
    #endregion
    // 新增 请求榜单消息
    #region NEW_RANK
    public void Send_ActivityGetRankInfo( int inputActivityID )
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_GET_RANK_INFO inputActivityID = " + inputActivityID);
        // inputActivityID alone.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_GET_RANK_INFO , inputActivityID ));
    }
    #endregion
    #region NEW_CHARGESHOW
    public void Send_ActivityOnceRechargeInfo( int inputActivityID )
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_ONCECHARGE_INFO inputActivityID = " + inputActivityID);
        // inputActivityID alone, under C2S_ACTIVITY_ONCECHARGE_INFO.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_ONCECHARGE_INFO , inputActivityID ));
    }
    public void Send_ActivityOnceRechargeGetReward( int inputActivityID , int smallID )
    {
        UnityEngine.Debug.Log("C2S_ACTIVITY_ONCECHARGE_DRAW inputActivityID = " + inputActivityID + " smallID = " + smallID);
        // Built inline as an ActivityIntValueProto: the activity id in mainId and smallID in
        // singleId.
        lanmetia.ActivityIntValueProto msg;
        msg = new lanmetia.ActivityIntValueProto();
        msg.mainId = inputActivityID;
        msg.singleId = smallID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_ONCECHARGE_DRAW , msg ) );
    }
    #endregion
    #region ENCHENT_ALCHEMY
    public void SendEnterAlchemy()
    {
        UnityEngine.Debug.Log( "C2S_ALCHEMY" );
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_ALCHEMY , new System.IO.MemoryStream()));
    }
    public void SendAlchemy(int receipeID, int weaponID)
    {
        UnityEngine.Debug.Log("C2S_ALCHEMY");
        // receipeID first and weaponID second in an IntIntProto.
        ProjectL.Network.Client.Instance.Send(Build_IntIntProto((int)ProjectL.Network.Protocal.C2S_ALCHEMY_ALCHEMY , receipeID , weaponID));
    }
    public void SendAlchemyBreak(int targetWeaponID)
    {
        UnityEngine.Debug.Log("C2S_ALCHEMY_BREAK");
        // targetWeaponID alone.
        ProjectL.Network.Client.Instance.Send(Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_ALCHEMY_BREAK , targetWeaponID));
    }
    public void SendAlchemyRefresh()
    {
        UnityEngine.Debug.Log("C2S_ALCHEMY_REFRESH");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_ALCHEMY_REFRESH , new System.IO.MemoryStream()));
    }
    #endregion
    // Planes
    #region PLANES
    // 进入副本
    public void SendPlanesEnter()
    {
        UnityEngine.Debug.Log("C2S_PLANES_ENTER");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_PLANES_ENTER, new System.IO.MemoryStream()));
    }
    // 投票
    public void SendPlanesVote(int targetPlaneID)
    {
        UnityEngine.Debug.Log("C2S_PLANES_VOTE targetPlaneID = " + targetPlaneID);
        // targetPlaneID alone.
        ProjectL.Network.Client.Instance.Send(Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_PLANES_VOTE, targetPlaneID));
    }
    // 移动
    public void SendPlaneMove(int targetIndex)
    {
        UnityEngine.Debug.Log("C2S_PALNES_MOVE targetIndex = " + targetIndex);
        // Filled by hand into an IntValueProto, the same body Build_IntValueProto would give for
        // C2S_PLANES_MOVE.
        lanmetia.IntValueProto msg = new lanmetia.IntValueProto();
        msg.value = targetIndex;
        ProjectL.Network.Client.Instance.Send(ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_PLANES_MOVE, msg));
    }
    // synchronize map
    public void SendSynchronizeMap()
    {
        UnityEngine.Debug.Log("C2S_PLANES_SYNCHRONIZE_MAP");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_PLANES_SYNCHRONIZE_MAP, new System.IO.MemoryStream()));
    }
    public void SendPlaneState(C_PlayerStationInfo stationInfo)
    {
        UnityEngine.Debug.Log("C2S_PLANES_STATION");
        ProjectL.Network.Client.Instance.Send(Build_PlayerStationInfo(stationInfo));
    }
    public void SendExploreTreasure(int targetTreasureID)
    {
        UnityEngine.Debug.Log("C2S_PLANES_EXPLORE_TREASURE targetTreasureID = " + targetTreasureID);
        // targetTreasureID alone.
        ProjectL.Network.Client.Instance.Send(Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_PLANES_EXPLORE_TREASURE, targetTreasureID));
    }
    public void SendTransportTo(int targetTPPoint)
    {
        UnityEngine.Debug.Log("C2S_PLANES_TRANSFER targetTPPOint = " + targetTPPoint);
        // targetTPPoint alone, under C2S_PLANES_TRANSFER.
        ProjectL.Network.Client.Instance.Send(Build_IntValueProto((int)ProjectL.Network.Protocal.C2S_PLANES_TRANSFER, targetTPPoint));
    }
    #endregion
    //AWAKE
    #region
    //随从突破
    public void SendRetinueAwake( int targetRetinueID , int branchID )
    {
        UnityEngine.Debug.Log( "C2S_RETINUEAWAKE targetRetinueID = "+targetRetinueID + " branchID = "+branchID);
        // targetRetinueID first and branchID second in an IntIntProto.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_RETINUEAWAKE , targetRetinueID , branchID ) );
    }
    // 托管页签
    public void SendHangUpTalentPage(int talentPage)
    {
        UnityEngine.Debug.Log( "C2S_SetHangUpTalentPage" );
        // talentPage alone.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_SET_HANGUP_TALENT_PAGE , talentPage ) );
    }
    public void SendWeaponEquipExtra(int weaponSetType , int weaponID)
    {
        UnityEngine.Debug.Log("C2S_WeaponEquipExtra weaponSetType = " + weaponSetType + " weaponID = " + weaponID);
        // weaponSetType first and weaponID second.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_WEAPON_EQUIP_EXTRA , weaponSetType , weaponID ) );
    }
    // 圣物强化
    public void SendRelicEnhance( int instID , int lv )
    {
        UnityEngine.Debug.Log( "C2S_RELIC_ENHANCE instID = " + instID + " Lv = " + lv );
        // instID first and lv second.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_RELIC_ENHANCE , instID , lv ) );
    }
    // 圣物镶嵌
    public void SendRelicInlay( int inputInstID , int inputRetinueID , int inputSlotID )
    {
        UnityEngine.Debug.Log( "C2S_RELIC_INLAY_RESULT instID = " + inputInstID + " inputretinueID = " + inputRetinueID + " inputSlotID = " + inputSlotID );
        // Built inline: instance id, retinue id and slot id fill RelicInlayProto.
        lanmetia.RelicInlayProto msg = new lanmetia.RelicInlayProto();
        msg.instId = inputInstID;
        msg.retinueId = inputRetinueID;
        msg.slotId = inputSlotID;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RELIC_INLAY , msg ) );
    }
    /// <summary>
    /// Delegates to SendRelicGenerate with -1 for all six arguments after the count, and the log
    /// line there shows -1 for each of them.
    /// </summary>
    public void SendAllRandomRelicGenerate( int inputNum )
    {
        SendRelicGenerate( inputNum , -1 , -1 , -1 , -1 , -1 , -1 );
    }
    // 圣物生成
    public void SendRelicGenerate( int inputNum , int inputInstID , int inputType , int inputLv , int inputStar , int inputRank , int inputPosition )
    {
        UnityEngine.Debug.Log( string.Format( "C2S_RELIC_GENERATE inputNum = {0} inputInstID = {1} inputType = {2} inputLv = {3} inputStar = {4} inputRank = {5} inputPosition = {6}" , inputNum , inputInstID , inputType , inputLv , inputStar , inputRank , inputPosition ) );
        lanmetia.RelicChangeProto msg = new lanmetia.RelicChangeProto();
        msg.type = inputNum;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RELIC_GENERATE , msg ) );
    }
    // 圣物分解
    public void SendRelicDecomposition( List<int> decompositionIDList )
    {
        // The string is built only for the log line: a list [3, 8] gives "3 8 " with a trailing
        // space; the message itself sends the list through Build_IntValuesProto.
        string finalString = string.Empty;
        for (int i = 0; i < decompositionIDList.Count; i++)
        {
            finalString += decompositionIDList[i] + " ";
        }
        UnityEngine.Debug.Log( "C2S_Relic_DECOMPSITION finalString = " + finalString );
        // The ids are sent in list order; an empty list produces a message with no values.
        ProjectL.Network.Client.Instance.Send( Build_IntValuesProto( ( int )ProjectL.Network.Protocal.C2S_RELIC_DECOMPOSITION , decompositionIDList ) );
    }
    public void SendRelicPalaceReset()
    {
        UnityEngine.Debug.Log( "C2S_RELIC_PALACE_RESET" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_RELIC_PALACE_RESET , new System.IO.MemoryStream() ) );
    }
    public void SendRelicPalaceExchange( int exchangeType )
    {
        UnityEngine.Debug.Log( "C2S_RELIC_PALACE_EXCHANGE" );
        // exchangeType alone.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_RELIC_PALACE_EXCHANGE , exchangeType ) );
    }
    public void SendRelicStatueChange( int targetStatueID )
    {
        UnityEngine.Debug.Log( "C2S_RELIC_PALACE_CHANGE_STATUE" );
        // targetStatueID alone.
        ProjectL.Network.Client.Instance.Send( Build_IntValueProto( ( int )ProjectL.Network.Protocal.C2S_RELIC_PALACE_CHANGE_STATUE , targetStatueID ) );
    }
    //武器突破
    public void SendEquipmentAwake( int targetWeaponID , int branchID)
    {
        UnityEngine.Debug.Log("C2S_WEAPONAWAKE targetWeaponID = " + targetWeaponID + " branchID = " + branchID );
        // targetWeaponID first and branchID second, the weapon counterpart of SendRetinueAwake.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_WEAPONAWAKE , targetWeaponID , branchID ) );
    }
    #endregion

    #region Belief
    public void Send_GetBeliefInfo()
    {
        UnityEngine.Debug.Log( "C2S_BELIEF_INFO" );
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_BELIEF_INFO , new System.IO.MemoryStream() ) );
    }
    public void Send_BeliefGo(int inputDiceType , int inputMobileDiceValue  )
    {
        UnityEngine.Debug.Log( "C2S_BELIEF_GO inputDiceType = " + inputDiceType + " inputDiceValue " + inputMobileDiceValue );
        // Built inline: the dice type and dice value fill BeliefGoRequestProto.
        lanmetia.BeliefGoRequestProto msg = new lanmetia.BeliefGoRequestProto();
        msg.diceType = inputDiceType;
        msg.mobileDiceValue = inputMobileDiceValue;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BELIEF_GO , msg ) );
    }
    public void SendBeliefBuild( int inputIndex , int inputSpecialStructureType )
    {
        UnityEngine.Debug.Log( "C2S_BELIEF_BUILD inputIndex = " + inputIndex + " structureType = " + inputSpecialStructureType );
        // inputIndex and inputSpecialStructureType go to index and specialSturctureType.
        lanmetia.BeliefUpgradeSturctureRequestProto msg = new lanmetia.BeliefUpgradeSturctureRequestProto();
        msg.index = inputIndex;
        msg.specialSturctureType = inputSpecialStructureType;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BELIEF_BUILD , msg ) );
    }
    public void SendBeliefFightEnd( int inputIndex , C_BattleDetailInfo inputBattleDetailInfo , bool inputIsBribe )
    {
        UnityEngine.Debug.Log( "C2S_BELIEF_FIGHT_END" );
        // The fight result carries the board index, the converted battle detail and the isBribe
        // flag.
        lanmetia.BeliefFightEndRequestProto msg = new lanmetia.BeliefFightEndRequestProto();
        msg.index = inputIndex;
        msg.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( inputBattleDetailInfo );
        msg.isBribe = inputIsBribe;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BELIEF_FIGHT_END , msg ) );
    }
    public void SendBeliefBuyDice( int diceType )
    {
        UnityEngine.Debug.Log( "C2S_BELIEF_BUY_DICE dicetype = " + diceType );
        // diceType in a hand-built IntValueProto.
        lanmetia.IntValueProto proto;
        proto = new lanmetia.IntValueProto();
        proto.value = diceType;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BELIEF_BUY_DICE , proto));
    }
    public void SendBeliefTravel( int travelType )
    {
        UnityEngine.Debug.Log( "C2S_BELIEF_TRAVEL travelType = " + travelType );
        // travelType in a hand-built IntValueProto.
        lanmetia.IntValueProto proto;
        proto = new lanmetia.IntValueProto();
        proto.value = travelType;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BELIEF_TRAVEL , proto));
    }
    #endregion
    #region GodHood
    public void SendGodHoodSetRequest( int retinueID , int index )
    {
        UnityEngine.Debug.Log("C2S_GodHood_Set retinueID = " + retinueID + " index = " + index);
        // retinueID first and index second.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_GODHOOD_SET , retinueID , index ) );
    }
    public void SendGodHoodRefreshRequest( int retinueID , int index )
    {
        UnityEngine.Debug.Log("C2S_GodHood_Refresh retinueID = "+retinueID + " index = "+index);
        // Same pair as the set request, under C2S_GODHOOD_REFRESH.
        ProjectL.Network.Client.Instance.Send( Build_IntIntProto( ( int )ProjectL.Network.Protocal.C2S_GODHOOD_REFRESH , retinueID , index ) );
    }
    public void SendGodHoodRefreshConfirmReqeust(int inputRetinueID ,int inputIndex ,bool inputChange)
    {
        UnityEngine.Debug.Log("C2S_GodHood_Refresh_Confirm inputRetinueID = " + inputRetinueID + " inputIndex = " + inputIndex + " inputCahnge = " + inputChange);
        // The retinue id, index and change flag fill GodhoodRefreshConfirmRequestProto; the flag
        // is sent whether true or false.
        lanmetia.GodhoodRefreshConfirmRequestProto msg = new lanmetia.GodhoodRefreshConfirmRequestProto();
        msg.retinueId = inputRetinueID;
        msg.index = inputIndex;
        msg.change = inputChange;
        ProjectL.Network.Client.Instance.Send( ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_GODHOOD_REFRESH_CONFIRM , msg));
    }
    #endregion

    public void SendOneBtnOpenGiftBox()
    {
        UnityEngine.Debug.Log( "C2S_OnKey_Item_Num_Change" );
        // No item ids are sent; the message id alone is the request.
        ProjectL.Network.Client.Instance.Send( new ProjectL.ProtoMessage( ( int )ProjectL.Network.Protocal.C2S_ONKEY_ITEM_NUM_CHANGE , new System.IO.MemoryStream()));
    }

    /// <summary>
    /// 巅峰竞技场
    /// </summary>
    #region PeakArena
    //进入界面，获取数据
    public void SendEnterPeakArena()
    {
        UnityEngine.Debug.Log("C2S_PEAK_ARENA_ENTER");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_PEAK_ARENA_ENTER , new System.IO.MemoryStream()));
    }

    public void SendPeakFightStart(int id)
    {
        UnityEngine.Debug.Log("C2S_PEAK_FIGHT");
        // id in a hand-built IntValueProto under C2S_PEAK_FIGHT.
        lanmetia.IntValueProto msg;
        msg = new lanmetia.IntValueProto();
        msg.value = id;
        ProjectL.Network.Client.Instance.Send(ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_PEAK_FIGHT , msg));
    }

    public void SendPeakReplay()
    {
        UnityEngine.Debug.Log("C2S_PEAK_REPLAY");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_PEAK_REPLAY , new System.IO.MemoryStream()));
    }

    // 竞技场普通战斗
    public void SendPeakArenaBattle(int index)
    {
        UnityEngine.Debug.Log("C2S_PEAK_ARENA_BATTLE");
        // index is sent in the instanId field of PABattleRequestProto.
        lanmetia.PABattleRequestProto msg = new lanmetia.PABattleRequestProto();
        msg.instanId = index;
        ProjectL.Network.Client.Instance.Send(ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_PEAK_ARENA_BATTLE , msg));
    }

    // 竞技场BOSS战斗
    public void SendPeakArenaBossBattle()
    {
        UnityEngine.Debug.Log("C2S_PA_BOSS_BATTLE");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_PA_BOSS_BATTLE , new System.IO.MemoryStream()));
    }

    public void SendPeakArenaRefreshOpponent()
    {
        UnityEngine.Debug.Log("C2S_PEAK_ARENA_REFRESH_OPPONENT");
        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_PEAK_ARENA_REFRESH_OPPONENT , new System.IO.MemoryStream()));
    }

    public void SendPeakArenaGetReward(int id)
    {
        UnityEngine.Debug.Log("C2S_PA_GET_REWARD");
        // id in a hand-built IntValueProto under C2S_PA_GET_REWARD.
        lanmetia.IntValueProto msg;
        msg = new lanmetia.IntValueProto();
        msg.value = id;
        ProjectL.Network.Client.Instance.Send(ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_PA_GET_REWARD , msg));
    }

    public void SendPeakArenaExchange(int id)
    {
        UnityEngine.Debug.Log("C2S_PA_SHOP_BUY");
        // Same single-int body, under C2S_PA_SHOP_BUY.
        lanmetia.IntValueProto msg;
        msg = new lanmetia.IntValueProto();
        msg.value = id;
        ProjectL.Network.Client.Instance.Send(ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_PA_SHOP_BUY , msg));
    }

    public void SendOverServerRequest()
    {
        UnityEngine.Debug.Log("C2S_ENTER_CROSS_SERV");

        ProjectL.Network.Client.Instance.Send(new ProjectL.ProtoMessage((int)ProjectL.Network.Protocal.C2S_ENTER_CROSS_SERV , new System.IO.MemoryStream()));
    }
    #endregion

    #region ProtobufSend
    /// <summary>
    /// Shared by most one-int senders: MsgID alone gives the value its meaning, so one
    /// IntValueProto body serves many different requests.
    /// </summary>
    private ProjectL.ProtoMessage Build_IntValueProto( int MsgID , int msg )
    {
        lanmetia.IntValueProto protoMsg = new lanmetia.IntValueProto();
        protoMsg.value = msg;
        return ProjectL.Network.Client.Instance.SerializeMsg( MsgID , protoMsg );
    }
    /// <summary>
    /// The long counterpart of Build_IntValueProto, wrapping one value in a LongValueProto.
    /// </summary>
    private ProjectL.ProtoMessage Build_LongValueProto( int MsgID , long msg )
    {
        lanmetia.LongValueProto protoMsg = new lanmetia.LongValueProto();
        protoMsg.value = msg;
        return ProjectL.Network.Client.Instance.SerializeMsg( MsgID , protoMsg );
    }
    /// <summary>
    /// Wraps one string, assigned as passed with no trimming.
    /// </summary>
    private ProjectL.ProtoMessage Build_StringValueProto( int MsgID , string msg )
    {
        lanmetia.StringValueProto protoMsg = new lanmetia.StringValueProto();
        protoMsg.value = msg;
        return ProjectL.Network.Client.Instance.SerializeMsg( MsgID , protoMsg );
    }
    /// <summary>
    /// The items are added in list order, so position carries meaning for senders such as
    /// SEND_STAGE_DAILY_ATTACK_CATCH; an empty list gives an empty values field.
    /// </summary>
    private ProjectL.ProtoMessage Build_IntValuesProto( int MsgID , List<int> msgList )
    {
        lanmetia.IntValuesProto protoMsg = new lanmetia.IntValuesProto();
        protoMsg.values.AddRange( msgList );
        return ProjectL.Network.Client.Instance.SerializeMsg( MsgID , protoMsg );
    }
    /// <summary>
    /// msg1 becomes intValue1 and msg2 intValue2; callers rely on this order to tell the two ints
    /// apart.
    /// </summary>
    private ProjectL.ProtoMessage Build_IntIntProto( int MsgID , int msg1 , int msg2 )
    {
        lanmetia.IntIntProto protoMsg = new lanmetia.IntIntProto();
        protoMsg.intValue1 = msg1;
        protoMsg.intValue2 = msg2;
        return ProjectL.Network.Client.Instance.SerializeMsg( MsgID , protoMsg );
    }
    /// <summary>
    /// One int and one bool in an IntBoolProto, used by the dial reward request.
    /// </summary>
    private ProjectL.ProtoMessage Build_IntBoolProto( int MsgID , int msg1 , bool msg2 )
    {
        lanmetia.IntBoolProto protoMsg = new lanmetia.IntBoolProto();
        protoMsg.intValue = msg1;
        protoMsg.boolValue = msg2;
        return ProjectL.Network.Client.Instance.SerializeMsg( MsgID , protoMsg );
    }
    /// <summary>
    /// One bool; false is sent just like true.
    /// </summary>
    private ProjectL.ProtoMessage Build_BoolValueProto( int MsgID , bool msg )
    {
        lanmetia.BoolValueProto protoMsg = new lanmetia.BoolValueProto();
        protoMsg.value = msg;
        return ProjectL.Network.Client.Instance.SerializeMsg( MsgID , protoMsg );
    }
    private ProjectL.ProtoMessage Build_LoignProto( string sessionID,  string userID , string userType , int serverID , int thirdPartyID, string extraStr , string systeminfo , string versionString )
    {
        // Maps the eight login values onto LoginProto; extraStr goes into stringValue1.
        lanmetia.LoginProto proto = new lanmetia.LoginProto();
        proto.loginsession = sessionID;
        proto.userid = userID;
        proto.usertype = userType;
        proto.serverid = serverID;
        proto.thirdpartyid = thirdPartyID;
        proto.stringValue1 = extraStr;
        proto.systemInfo = systeminfo;
        proto.clientVersion = versionString;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_LOGIN , proto );
    }
    private ProjectL.ProtoMessage Build_OrderCreateProto( int itemID , int num ,int thirdPartID)
    {
		// Fills thirdpartyid, itemId and itemNum; the third-party id comes from
		// SEND_ORDER_CREATE's use of GameDefine.THIRD_PARTY_ID.
		lanmetia.OrderCreateProto proto = new lanmetia.OrderCreateProto();
        proto.thirdpartyid = thirdPartID;
        proto.itemId = itemID;
        proto.itemNum = num;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ORDER_CREATE_ORDER , proto);
    }
    private ProjectL.ProtoMessage Build_CreateCharProto( string charName , bool charIsMale )
    {
        // name and isMale are copied unchanged.
        lanmetia.CreateCharProto proto = new lanmetia.CreateCharProto();
        proto.name = charName;
        proto.isMale = charIsMale;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_CREATECHAR , proto );
    }
    private ProjectL.ProtoMessage Build_CardChangeFormationRequestProto( C_Formation formation )
    {
        // ClientClass does the field mapping; this helper adds only C2S_CARD_CHANGE_FORMATION.
        lanmetia.CardChangeFormationRequestProto proto = ClientClass.C2S_Build_CardChangeFormationRequestProto( formation );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_CARD_CHANGE_FORMATION , proto );
    }
    private ProjectL.ProtoMessage Build_StageProcessProto( int stageID , int rankID , int progress , int battleFlag , C_BattleDetailInfo battleDetailInfo )
    {
        // Same delegate-and-tag pattern, with C2S_STAGE_CONTINUE.
        lanmetia.StageProcessProto proto = ClientClass.C2S_Build_StageProcessProto( stageID , rankID , progress , battleFlag , battleDetailInfo );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_CONTINUE , proto );
    }
    private ProjectL.ProtoMessage Build_EnterStageProto( int stageID , int formationID )
    {
        lanmetia.EnterStageProto proto = new lanmetia.EnterStageProto();
        proto.stageId = stageID;
        proto.formationId = formationID;
        // Set to true for every message built here; no parameter controls it.
        proto.isBigStage = true;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_ENTER , proto );
    }
    private ProjectL.ProtoMessage Build_LeaveStage(int stageID)
    {
        // A dedicated StageLeaveProto with one stageId field.
        lanmetia.StageLeaveProto proto = new lanmetia.StageLeaveProto();
        proto.stageId = stageID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_LEAVE , proto);
    }
    private ProjectL.ProtoMessage Build_DailyStageAttackRequest(int activityID , int difficultyID , int formationID , int AttackType , int useItemID)
    {
        // The five ints are copied in parameter order.
        lanmetia.DailyStageAttackRequestProto proto = new lanmetia.DailyStageAttackRequestProto();
        proto.activityId = activityID;
        proto.difficulty = difficultyID;
        proto.formationId = formationID;
        proto.attackType = AttackType;
        proto.useItemId = useItemID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_DAILY_ATTACK , proto);
    }
    private ProjectL.ProtoMessage Build_DailyStageAttackCompleteRequest(C_DailyStageAttackCompleteRequest request)
    {
        // ClientClass converts the request; this helper adds C2S_STAGE_DAILY_ATTACK_COMPLETE.
        lanmetia.DailyStageAttackCompleteRequestProto proto = ClientClass.C2S_Build_DailyStageAttackCompleteRequest(request);
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_DAILY_ATTACK_COMPLETE,proto);
    }
    private ProjectL.ProtoMessage Build_PveBattleRequest( int inputRankID , int inputStageID , int inputProgressID )
    {
        // rankId, stageId and progress are filled from the three arguments in that order.
        lanmetia.StagePveBeginRequestProto proto = new lanmetia.StagePveBeginRequestProto();
        proto.rankId = inputRankID;
        proto.stageId = inputStageID;
        proto.progress = inputProgressID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_PVEBEGIN , proto );
    }


    private ProjectL.ProtoMessage BuildStageBossBattleBegin( int stageID, int rankID )
    {
        // The normal and hard-mode begin builders call the same ClientClass method and differ only
        // in message id.
        lanmetia.StageBossBattleBeginProto proto = ClientClass.C2S_Build_StageBossBattleBeginRequest( stageID , rankID );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_BATTLEBOSSBEGIN , proto );
    }
    private ProjectL.ProtoMessage BuildStageBossBattleEnd( int rankID , int stageID, int type, long inputBattleTime , C_BattleDetailInfo battleDetailInfo)
    {
        // The normal and hard-mode end builders share C2S_Build_StageBossBattleEnedRequest.
        lanmetia.StageBossBattleFinishProto proto = ClientClass.C2S_Build_StageBossBattleEnedRequest( rankID , stageID, type , inputBattleTime ,battleDetailInfo);
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_BATTLEBOSSEND , proto );
    }
    private ProjectL.ProtoMessage BuildHardModeStageBossBattleBegin( int stageID, int rankID )
    {
        lanmetia.StageBossBattleBeginProto proto = ClientClass.C2S_Build_StageBossBattleBeginRequest( stageID , rankID );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_HARDSTAGE_BATTLEBOSSBEGIN , proto );
    }
    private ProjectL.ProtoMessage BuildHardModeStageBossBattleEnd( int rankID , int stageID, int type, long inputBattleTime , C_BattleDetailInfo battleDetailInfo)
    {
        lanmetia.StageBossBattleFinishProto proto = ClientClass.C2S_Build_StageBossBattleEnedRequest( rankID , stageID, type, inputBattleTime , battleDetailInfo);
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_HARDSTAGE_BATTLEBOSSEND , proto );
    }
    //技能系统
    private lanmetia.EndBattleSkillRequestProto BuildEndBattleSkillRequestProto( long battleStartTime , long battleEndTime , List<int> skillIDList , List<long> skillUseTimeList , List<int> skillRankList , int battleType , List<PlayerSkillInfo> inputPlayerSkillInfoList , int inputVersion )
    {
        // Fills the proto in a fixed order: start and end times, one SkillUseProto per recorded
        // use, battle type, per-skill state stamped with one shared time, then version, and
        // assigns md5 last from the filled proto.
        lanmetia.EndBattleSkillRequestProto proto = new lanmetia.EndBattleSkillRequestProto();
        //战斗开始时间
        proto.battleStartTime = battleStartTime;
        //战斗结束时间
        proto.battleEndTime = battleEndTime;
        //技能释放细节信息
        for (int i = 0; i < skillIDList.Count; i++)
        {
            // Reads the three lists by the same index, so skillUseTimeList and skillRankList must
            // be at least as long as skillIDList; a shorter list makes the List indexer throw
            // ArgumentOutOfRangeException.
            lanmetia.SkillUseProto useSkill = new lanmetia.SkillUseProto();
            useSkill.skillId = skillIDList[i];
            useSkill.useTime = skillUseTimeList[i];
            useSkill.skillRank = skillRankList[i];
            proto.skillDetail.Add( useSkill );
        }
        //战斗类型
        proto.battleType = battleType;
        //能量等信息
        proto.skillInfo = new lanmetia.SkillInfoProto();
        // Read once before the loop, so every SkillDetailInfoProto gets the same calculationTime
        // instead of values that differ between entries.
        long MS = GameTimeManager.instance.Local_MS;
        for (int i = 0; i < inputPlayerSkillInfoList.Count; i++)
        {
            lanmetia.SkillDetailInfoProto temp = new lanmetia.SkillDetailInfoProto();
            temp.skillId = inputPlayerSkillInfoList[i].skillID;
            temp.retinueId = inputPlayerSkillInfoList[i].retinueID;
            temp.chargeTimes = inputPlayerSkillInfoList[i].chargeTimes;
            // Scaled by 1000 and cast to long, which truncates toward zero: an accumulatedTime of
            // 1.2345 becomes 1234.5 and then 1234.
            temp.accumulatedTime = ( long )( inputPlayerSkillInfoList[i].accumulatedTime * 1000 );
            temp.calculationTime = MS;
            proto.skillInfo.detail.Add( temp );
        }
        // 0 in every message built here.
        proto.skillInfo.extraCoolDownReduction = 0;
        proto.version = inputVersion;
        // Assigned last, after every other field, so it is derived from the finished proto; any
        // new field should be set above this line.
        proto.md5 = RaldaLin.hashToString( proto );

        return proto;
    }
    private ProjectL.ProtoMessage BuildEndBattleSkillRequest( long battleStartTime , long battleEndTime , List<int> skillIDList , List<long> skillUseTimeList , List<int> skillRankList , int battleType , List<PlayerSkillInfo> inputPlayerSkillInfoList , int inputVersion )
    {
        lanmetia.EndBattleSkillRequestProto proto = BuildEndBattleSkillRequestProto( battleStartTime , battleEndTime , skillIDList , skillUseTimeList , skillRankList , battleType , inputPlayerSkillInfoList , inputVersion );
        // Serializes the proto, md5 included, under C2S_END_BATTLE_SKILL.
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_END_BATTLE_SKILL , proto );
    }
    private ProjectL.ProtoMessage BuildJLCreateOrder( string playerID , string apiKey , string dealPrice , string outOrderNO , string subject )
    {
        // The five strings are copied into snake_case fields unchanged.
        lanmetia.JLCreateOrderRequestProto proto = new lanmetia.JLCreateOrderRequestProto();
        proto.player_id = playerID;
        proto.api_key = apiKey;
        proto.deal_price = dealPrice;
        proto.out_order_no = outOrderNO;
        proto.subject = subject;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ORDER_JL_CREATE_ORDER , proto );
    }
    private ProjectL.ProtoMessage BuildVivoCreateOrder(int playerID, string cpOrderID, int orderAmount, string orderTitle, string orderDesc, string exInfo)
    {
        lanmetia.VivoCreateOrderRequestProto proto = new lanmetia.VivoCreateOrderRequestProto();
        // ToString turns the ints into decimal text: 1024 becomes "1024".
        proto.player_id = playerID.ToString();
        proto.cpOrderNumber = cpOrderID;
        proto.orderAmount = orderAmount.ToString();
        proto.orderTitle = orderTitle;
        proto.orderDesc = orderDesc;
        proto.extInfo = exInfo;
        // orderTime is set to an empty string here rather than taken from the caller.
        proto.orderTime = string.Empty;
        return ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_ORDER_VIVO_CREATE_ORDER, proto);
    }
    private ProjectL.ProtoMessage BuildJZCreateOrder(string orderID, string goodsID, string price, string gameUID, string sdkUID)
    {
        lanmetia.JZCreateOrderRequestProto proto = new lanmetia.JZCreateOrderRequestProto();
        proto.order_id = orderID;
        proto.product_id = goodsID;
        proto.price = price;
        proto.game_uid = gameUID;
        UnityEngine.Debug.LogError( "sdkUID = " + sdkUID );
        proto.u_id = sdkUID;
        // game_id is a constant written into every order built here, not a caller argument.
        proto.game_id = "YOUR_JZ_GAME_ID";
        return ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_ORDER_JZ_CREATE_ORDER, proto);
    }
    private ProjectL.ProtoMessage BuildStageBossClear( int stageID , int rankID , int times )
    {
        // The normal and hard-mode sweep builders share the same ClientClass method and differ
        // only in message id.
        lanmetia.StageBossClearBeginProto proto = ClientClass.C2S_BuildStageBossClearBegin( stageID , rankID , times );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_BOSSCLEAR , proto );
    }
    private ProjectL.ProtoMessage BuildHardModeStageBossClear( int stageID , int rankID , int times )
    {
        lanmetia.StageBossClearBeginProto proto = ClientClass.C2S_BuildStageBossClearBegin( stageID , rankID , times );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_HARDSTAGE_BOSSCLEAR , proto );
    }
    private ProjectL.ProtoMessage Build_CatchDropCard( int catchType )
    {
        // Hand-built IntValueProto under C2S_STAGE_CATCH_DROPCARD.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = catchType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STAGE_CATCH_DROPCARD , proto );
    }
    private ProjectL.ProtoMessage Build_CardAwakeRequest( int cardID , int foodID )
    {
        // cardID goes to cardInstId and foodID to materialInstId.
        lanmetia.CardAwakeRequestProto proto = new lanmetia.CardAwakeRequestProto();
        proto.cardInstId = cardID;
        proto.materialInstId = foodID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_CARD_AWAKE , proto );
    }
    private ProjectL.ProtoMessage Build_CardStrengthenRequest( int cardID , int type , int num )
    {
        // Three fields: cardInstId, strengthenType and strengthenNum.
        lanmetia.CardStrengthenRequestProto proto = new lanmetia.CardStrengthenRequestProto();
        proto.cardInstId = cardID;
        proto.strengthenType = type;
        proto.strengthenNum = num;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_CARD_STRENGTHEN , proto );
    }
    private ProjectL.ProtoMessage Build_CardSoldRequest( List<int> soldList )
    {
        // ClientClass converts the id list.
        lanmetia.CardSoldRequestProto proto = ClientClass.C2S_Build_CardSoldRequest( soldList );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_CARD_SOLD , proto );
    }
    private ProjectL.ProtoMessage Build_StoreBuyRequest( int type, int id, bool isMulti )
    {
        // Three fields copied from the arguments, including the isMultiBuy flag.
        lanmetia.StoreBuyRequestProto proto = new lanmetia.StoreBuyRequestProto();
        proto.productType = type;
        proto.productId = id;
        proto.isMultiBuy = isMulti;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STORE_BUY , proto );
    }
    private ProjectL.ProtoMessage Build_WeaponStrengthenRequest( int equipID , int levelupTime )
    {
        // ClientClass builds the proto; this helper adds C2S_WEAPON_STRENGTHEN.
        lanmetia.WeaponStrengthenRequestProto proto = ClientClass.C2S_Build_WeaponStrengthenRequest( equipID , levelupTime );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WEAPON_STRENGTHEN , proto );
    }
    private ProjectL.ProtoMessage Build_WeaponRankupRequest( int equipID , int rankupTime )
    {
        // Same pattern with C2S_WEAPON_RANKUP.
        lanmetia.WeaponRankupRequestProto proto = ClientClass.C2S_Build_WeaponRankupRequests( equipID , rankupTime );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WEAPON_RANKUP , proto );
    }
    private ProjectL.ProtoMessage Build_WeaponRaiseupRequest( int equipID , int raiseupTime )
    {
        // Same pattern with C2S_WEAPON_RAISEUP.
        lanmetia.WeaponRaiseupRequestProto proto = ClientClass.C2S_Build_WeaponRaiseupRequest( equipID , raiseupTime );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WEAPON_RAISEUP , proto );
    }

    private ProjectL.ProtoMessage Build_HumanReborns( int rebornTimes)
    {
        // Same body Build_IntValueProto would give, under C2S_HUMAN_REBORN.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = rebornTimes;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_HUMAN_REBORN , proto );
    }

    private ProjectL.ProtoMessage Build_WeaponDimandInlayRequest( int weaponId, int inlayNum , int itemId)
    {
        // weaponId, inlayNum and itemId copied from the arguments.
        lanmetia.WeaponDimandInlayRequestProto proto = new lanmetia.WeaponDimandInlayRequestProto();
        proto.weaponId = weaponId;
        proto.inlayNum = inlayNum;
        proto.itemId = itemId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WEAPON_DIAMOND_INLAY , proto );
    }
    private ProjectL.ProtoMessage Build_WeaponDimandDetachRequest( int weaponId, int inlayNum )
    {
        // weaponId and inlayNum only.
        lanmetia.WeaponDimandDetachRequestProto proto = new lanmetia.WeaponDimandDetachRequestProto();
        proto.weaponId = weaponId;
        proto.inlayNum = inlayNum;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WEAPON_DIAMOND_DETACH , proto );
    }
    private ProjectL.ProtoMessage Build_DiamandCompose( int itemID , double energy, int newItemId)
    {
        // energy is copied as a double, unrounded.
        lanmetia.DiamandComposeProto proto = new lanmetia.DiamandComposeProto();
        proto.itemId = itemID;
        proto.energy = energy;
        proto.newItemId = newItemId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_DIAMAND_COMPOSE , proto );
    }
    private ProjectL.ProtoMessage Build_WeaponCompose( int weaponID )
    {
        // One weaponId field.
        lanmetia.WeaponComposeProto proto = new lanmetia.WeaponComposeProto();
        proto.weaponId = weaponID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WEAPON_COMPOSE , proto );
    }
    private ProjectL.ProtoMessage Build_RuneCompose( int runeID , int num )
    {
        // RuleComposeProto carries the rune id in ruleId and the count in num.
        lanmetia.RuleComposeProto proto = new lanmetia.RuleComposeProto();
        proto.ruleId = runeID;
        proto.num = num;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RULE_COMPOSE , proto );
    }
    
    private ProjectL.ProtoMessage Build_FriendSendMsg(int targetId, string title, string content)
    {   
        // ClientClass builds MailSendProto from the target id, title and content.
        lanmetia.MailSendProto proto = ClientClass.C2S_Build_MailSendRequest( targetId , title ,content);
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_FRIEND_SEND_MSG , proto );
    }
    private ProjectL.ProtoMessage Build_SocialComradeRemove( int comradeId )
    {
        // Hand-built IntValueProto under C2S_COMRADE_REMOVE.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = comradeId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_COMRADE_REMOVE , proto );
    }
    private ProjectL.ProtoMessage Build_SocialComradeSendReq(int decideId)
    {
        lanmetia.StringValueProto proto = new lanmetia.StringValueProto();
        // decideId as decimal text, so 1024 is sent as "1024".
        proto.value = decideId.ToString();
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_COMRADE_SEND_REQ , proto );
    }
    private ProjectL.ProtoMessage Build_SocialComradeSendReq(string inputIdOrName)
    {
        // The id or name is copied as given.
        lanmetia.StringValueProto proto = new lanmetia.StringValueProto();
        proto.value = inputIdOrName;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_COMRADE_SEND_REQ , proto );
    }
    private ProjectL.ProtoMessage Build_SocialComradeAccept(int requestId)
    {
        // Hand-built IntValueProto under C2S_COMRADE_ACCEPT.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = requestId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_COMRADE_ACCEPT , proto );
    }
    private ProjectL.ProtoMessage Build_SocialComradeReject(int requestId)
    {
        // Hand-built IntValueProto under C2S_COMRADE_REJECT.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = requestId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_COMRADE_REJECT , proto );
    }
    private ProjectL.ProtoMessage Build_ComradeSendMsg(int targetId, string title, string content)
    {

        // Same ClientClass mail builder as Build_FriendSendMsg, with the comrade message id.
        lanmetia.MailSendProto proto = ClientClass.C2S_Build_MailSendRequest( targetId , title ,content);
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_COMRADE_SEND_MSG , proto );
    }

    private ProjectL.ProtoMessage Build_MailGetList(int groupType)
    {
        // Hand-built IntValueProto under C2S_MAIL_GET_LIST.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = groupType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MAIL_GET_LIST , proto );
    }
    private ProjectL.ProtoMessage Build_MailGetInfo(int groupType , long mailId)
    {
        // Group in id and the long mail id in value.
        lanmetia.VariableValueProto proto = new lanmetia.VariableValueProto();
        proto.id = groupType;
        proto.value = mailId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MAIL_INFO , proto );
    }
    private ProjectL.ProtoMessage Build_MailGetReward(int groupType , long mailId)
    {
        // Same id/value layout as Build_MailGetInfo.
        lanmetia.VariableValueProto proto = new lanmetia.VariableValueProto();
        proto.id = groupType;
        proto.value = mailId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MAIL_GET_REWARD , proto );
    }
    private ProjectL.ProtoMessage Build_MailRemove(int groupType , long mailId)
    {
        // Same id/value layout again, under C2S_MAIL_REMOVE.
        lanmetia.VariableValueProto proto = new lanmetia.VariableValueProto();
        proto.id = groupType;
        proto.value = mailId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MAIL_REMOVE , proto );
    }
    private ProjectL.ProtoMessage Build_MailRemoveAllReaded(int groupType)
    {
        // groupType alone under C2S_MAIL_REMOVE_ALL_READED.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = groupType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MAIL_REMOVE_ALL_READED , proto );
    }

    private ProjectL.ProtoMessage Build_BossAttack( int battleType , int attackType , int bossInstanceID , int formationID, int useItemID)
    {
        // ClientClass fills the five attack fields.
        lanmetia.BossAttackRequestProto proto = ClientClass.C2S_Build_BossAttackRequestProto( battleType , attackType , bossInstanceID , formationID , useItemID );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BOSS_ATTACK , proto );
    }
    private ProjectL.ProtoMessage Build_PvpAttack( int battleType , int attackType , int playerID , int formationID, int useItemID)
    {
        // The same ClientClass PvP builder that the hegemony attack uses.
        lanmetia.PvPAttackRequestProto proto = ClientClass.C2S_Build_PvPAttackRequestProto( battleType , attackType , playerID , formationID , useItemID );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_PVP_ATTACK , proto );
    }
    private ProjectL.ProtoMessage Build_PvPAttackCompleteRequest( C_PvPAttackCompleteRequest request )
    {
        // The same ClientClass completion builder that the hegemony completion uses.
        lanmetia.PvPAttackCompleteRequestProto proto = ClientClass.C2S_Build_PvPAttackCompleteRequestProto( request );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_PVP_ATTACK_COMPLETE , proto );
    }
    private ProjectL.ProtoMessage Build_MarketAddStall( int stallId, int cardInstId, int requireType, int requireId, int requireNum )
    {
        // ClientClass fills the stall fields, with requireType already an int.
        lanmetia.StallAddProto proto = ClientClass.C2S_Build_AddStallProto( stallId , cardInstId , requireType , requireId , requireNum );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MARKET_ADD_STALL , proto );
    }
    private ProjectL.ProtoMessage Build_MarketRemoveStall( int stallId )
    {
        // Hand-built IntValueProto under C2S_MARKET_REMOVE_STALL.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = stallId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MARKET_REMOVE_STALL , proto );
    }
    private ProjectL.ProtoMessage Build_MarketStallFindReq( string inputIdOrName )
    {
        // The id or name is copied as given.
        lanmetia.StringValueProto proto = new lanmetia.StringValueProto();
        proto.value = inputIdOrName;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MARKET_STALL_FIND_REQ , proto );
    }
    private ProjectL.ProtoMessage Build_MarketCardSearch( int type , int cardId, int pageNum , int numEachPage )
    {
        // ClientClass fills type, cardId, pageNum and numEachPage in that order.
        lanmetia.SearchCardRequestProto proto = ClientClass.C2S_Build_SearchCardRequestProto( type , cardId ,pageNum , numEachPage );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MARKET_CARD_SEARCH , proto );
    }
    private ProjectL.ProtoMessage Build_MarketAcceptOrder( long orderId, int cardInstId )
    {
        // ClientClass pairs the long order id with the card instance id.
        lanmetia.AcceptOrderRequestProto proto = ClientClass.C2S_Build_AcceptOrderRequestProto( orderId , cardInstId );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MARKET_ACCEPT_ORDER , proto );
    }
    private ProjectL.ProtoMessage Build_InvitationSetReferee( string inputIdOrName )
    {
        // The referee text is copied as given.
        lanmetia.StringValueProto proto = new lanmetia.StringValueProto();
        proto.value = inputIdOrName;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_INVITATION_SET_REFEREE , proto );
    }
    private ProjectL.ProtoMessage Build_InvitationGetReward( int seriesId )
    {
        // Hand-built IntValueProto under C2S_INVITATION_GET_REWARD.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = seriesId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_INVITATION_GET_REWARD , proto );
    }
    private ProjectL.ProtoMessage Build_VitalityGetReward(int rewardID)
    {
        // Hand-built IntValueProto under C2S_VITALITY_GET_REWARD.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = rewardID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_VITALITY_GET_REWARD , proto );
    }
    private ProjectL.ProtoMessage Build_SevenDaysStoreBuyRequest( int id , int day , int num )
    {
        // itemId, day and buyNum.
        lanmetia.SevenDaysStoreBuyRequestProto proto = new lanmetia.SevenDaysStoreBuyRequestProto();
        proto.itemId = id;
        proto.day = day;
        proto.buyNum = num;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_SEVENDAYSSTORE_BUY , proto);
    }
    private ProjectL.ProtoMessage Build_CouponGetReward(string couponCode)
    {
        // The coupon code is copied as given.
        lanmetia.StringValueProto proto = new lanmetia.StringValueProto();
        proto.value = couponCode;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_COUPON_GET_REWARD , proto );
    }
    private ProjectL.ProtoMessage Build_RechargeGetReward(int rewardNeedValue)
    {
        // Hand-built IntValueProto under C2S_RECHARGE_GET_REWARD.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = rewardNeedValue;
        return ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_RECHARGE_GET_REWARD , proto);
    }
    private ProjectL.ProtoMessage Build_EventEnterStage(int stageIndex , int formationID)
    {
        // eventStageIndex and formationId.
        lanmetia.EventEnterStageProto msg;
        msg = new lanmetia.EventEnterStageProto();
        msg.eventStageIndex = stageIndex;
        msg.formationId = formationID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_EVENT_ENTER_STAGE , msg);
    }
    private ProjectL.ProtoMessage Build_EventHegemonyAttack(int battleType , int attackType , int playerID , int formationID , int useItemID)
    {
        // Reuses the PvP attack converter under the hegemony message id.
        lanmetia.PvPAttackRequestProto proto = ClientClass.C2S_Build_PvPAttackRequestProto( battleType , attackType , playerID , formationID,useItemID );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_EVENT_HEGEMONY_ATTACK , proto );
    }
    private ProjectL.ProtoMessage Build_EventHegemonyAttackComplete( C_PvPAttackCompleteRequest request )
    {
        // Reuses the PvP completion converter under the hegemony message id.
        lanmetia.PvPAttackCompleteRequestProto proto = ClientClass.C2S_Build_PvPAttackCompleteRequestProto( request );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_EVENT_HEGEMONY_ATTACK_COMPLETE , proto );
    }
    private ProjectL.ProtoMessage Build_Altar_Pray(int inputActivityID)
    {
        // Hand-built IntValueProto under C2S_ACTIVITY_ALTAR_PRAY.
        lanmetia.IntValueProto msg = new lanmetia.IntValueProto();
        msg.value = inputActivityID;
        return ProjectL.Network.Client.Instance.SerializeMsg((int)ProjectL.Network.Protocal.C2S_ACTIVITY_ALTAR_PRAY, msg);
    }
    private ProjectL.ProtoMessage Build_TLA_Exchange_Exchange( int inputActivityID, List<int> inputProvideCardInstIDList , int inputMainID )
    {
        lanmetia.ActivityExchangeExchangeRequestProto proto;
        proto = new lanmetia.ActivityExchangeExchangeRequestProto();
        proto.activityId = inputActivityID;
        // times is fixed at 1 for every exchange request.
        proto.times = 1;
        proto.mainId = inputMainID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_EXCHANGE_EXCHANGE , proto );
    }
    private ProjectL.ProtoMessage Build_TLA_SecKill_BuyRequest(int inputActivityID, List<int> inputProvideCardInstIDList , int inputMainID)
    {
        lanmetia.ActivitySeckillBuyRequestProto proto;
        proto = new lanmetia.ActivitySeckillBuyRequestProto();
        proto.activityId = inputActivityID;
        // buyNum is fixed at 1 for every purchase request.
        proto.buyNum = 1;
        proto.mainId = inputMainID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_SECKILL_BUY , proto );
    }
    private ProjectL.ProtoMessage Build_TLA_UpGrade_BuyRequest( int inputMainID , int inputSingleID )
    {
        // mainId and singleId under C2S_ACTIVITY_UPGRADE_GET_REWARD.
        lanmetia.ActivityIntValueProto msg;
        msg = new lanmetia.ActivityIntValueProto();
        msg.mainId = inputMainID;
        msg.singleId = inputSingleID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_UPGRADE_GET_REWARD , msg );
    }
    public ProjectL.ProtoMessage Build_TLA_Spend_ClaimReward( int inputMainID , int inputSingleID )
    {
        // Same pair layout, and public, so other code can build this message without sending it.
        lanmetia.ActivityIntValueProto msg;
        msg = new lanmetia.ActivityIntValueProto();
        msg.mainId = inputMainID;
        msg.singleId = inputSingleID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_SPEND_GET_REWARD , msg );
    }
    public ProjectL.ProtoMessage Build_TLA_LogIn_ClaimReward( int inputMainID , int inputSingleID )
    {
        // Same pair layout and also public.
        lanmetia.ActivityIntValueProto msg;
        msg = new lanmetia.ActivityIntValueProto();
        msg.mainId = inputMainID;
        msg.singleId = inputSingleID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACTIVITY_LOGIN_GET_REWARD , msg );
    }
    private ProjectL.ProtoMessage Build_EventRankTopRequest( int requestId )
    {
        // Hand-built IntValueProto under C2S_SEASON_GET_EVENT_RANK_TOP.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = requestId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_SEASON_GET_EVENT_RANK_TOP , proto );
    }
    private ProjectL.ProtoMessage Build_EventAnotherRankTopRequest( int requestId )
    {
        // Same body under C2S_SEASON_GET_EVENT_ANOTHER_RANK_TOP.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = requestId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_SEASON_GET_EVENT_ANOTHER_RANK_TOP , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueMyRetinueOn( int retinueID )
    {
        // Hand-built IntValueProto under C2S_RETINUE_MYRETINUE_ON.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = retinueID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_MYRETINUE_ON , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueMyRetinueOff( int retinueID )
    {
        // Same body under C2S_RETINUE_MYRETINUE_OFF.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = retinueID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_MYRETINUE_OFF , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueMyweaponOn( int retinueID )
    {
        // Same body under C2S_RETINUE_MYWEAPON_ON.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = retinueID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_MYWEAPON_ON , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueMyweaponOff( int retinueID )
    {
        // Same body under C2S_RETINUE_MYWEAPON_OFF.
        lanmetia.IntValueProto proto = new lanmetia.IntValueProto();
        proto.value = retinueID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_MYWEAPON_OFF , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueRankUpRequest( int inputID , int inputRank , int inputTimes )
    {
        // id, rank and times.
        lanmetia.RetinueRankUpRequestProto proto = new lanmetia.RetinueRankUpRequestProto();
        proto.id = inputID;
        proto.rank = inputRank;
        proto.times = inputTimes;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_RANKUP , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueRunesInLay( int inputID , int inputRunesHole , int inputRunesID )
    {
        // id, runesHole and runesId.
        lanmetia.RetinueRunesInlayRequestProto proto = new lanmetia.RetinueRunesInlayRequestProto();
        proto.id = inputID;
        proto.runesHole = inputRunesHole;
        proto.runesId = inputRunesID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_RUNESINLY , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueStarUp( int inputID , int inputStar , int inputTimes )
    {
        // id, star and times.
        lanmetia.RetinueStarUpRequestProto proto = new lanmetia.RetinueStarUpRequestProto();
        proto.id = inputID;
        proto.star = inputStar;
        proto.times = inputTimes;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_STARUP , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueLevelUp( int inputID , int inputLevel , int inputTimes )
    {
        // id, level and times.
        lanmetia.RetinueLevelUpRequestProto proto = new lanmetia.RetinueLevelUpRequestProto();
        proto.id = inputID;
        proto.level = inputLevel;
        proto.times = inputTimes;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_LEVELUP , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueInBattle( int formation , int ID )
    {
        // formation and id.
        lanmetia.RetinueInBattleRequestProto proto = new lanmetia.RetinueInBattleRequestProto();
        proto.formation = formation;
        proto.id = ID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_INBATTLE , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueCompose( int ID )
    {
        // id only.
        lanmetia.RetinueComposeRequestProto proto = new lanmetia.RetinueComposeRequestProto();
        proto.id = ID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_COMPOSE , proto );
    }
    private ProjectL.ProtoMessage Build_WeaponInLayOneKey( int ID , int inputType )
    {
        // weaponId and type.
        lanmetia.WeaponInlayOneKeyRequestProto proto = new lanmetia.WeaponInlayOneKeyRequestProto();
        proto.weaponId = ID;
        proto.type = inputType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_WEAPON_INLAY_ONEKEY , proto );
    }
    private ProjectL.ProtoMessage Build_RetinueInlayOneKey( int ID , int inputType )
    {
        // id and type.
        lanmetia.RetinueInlayOneKeyRequestProto proto = new lanmetia.RetinueInlayOneKeyRequestProto();
        proto.id = ID;
        proto.type = inputType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RETINUE_INLAY_ONEKEY , proto );
    }
    private ProjectL.ProtoMessage Build_DrawCard(int cardType, int isTenDraw)
    {
        // cardType from the first argument and isTenCost from the second, unchanged.
        lanmetia.DrawCardRequestProto proto = new lanmetia.DrawCardRequestProto();
        proto.cardType = cardType;
        proto.isTenCost = isTenDraw;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_DRAWCARD , proto );
    }
    private ProjectL.ProtoMessage Build_EnterStore(int type)
    {
        // One type field.
        lanmetia.EnterStoreRequestProto proto = new lanmetia.EnterStoreRequestProto();
        proto.type = type;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_STORE_ENTER , proto );
    }
    private ProjectL.ProtoMessage Build_TalentCreate(int id)
    {
        // id from the argument; SendTalentCreate always passes 0.
        lanmetia.TalentCreateRequestProto proto = new lanmetia.TalentCreateRequestProto();
        proto.id = id;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_TALENT_CREATE , proto );
    }
    private ProjectL.ProtoMessage Build_TalentLevelUp(int id, int levelUp)
    {
        // id and levelup.
        lanmetia.TalentLevelupRequestProto proto = new lanmetia.TalentLevelupRequestProto();
        proto.id = id;
        proto.levelup = levelUp;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_TALENT_LEVELUP , proto );
    }
    private ProjectL.ProtoMessage Build_TalentRemove()
    {
        // id is set to 0 on every call.
        lanmetia.TalentRemoveRequestProto proto = new lanmetia.TalentRemoveRequestProto();
        proto.id = 0;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_TALENT_REMOVE , proto);
    }
    private ProjectL.ProtoMessage Build_StartArena(int targetOpponentID)
    {
        // One opponentId field.
        lanmetia.StartArenaRequestProto proto = new lanmetia.StartArenaRequestProto();
        proto.opponentId = targetOpponentID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_START_ARENA , proto );
    }
    private ProjectL.ProtoMessage Build_EndArena(int targetOpponentID , int inputFightResult)
    {
        // opponentId and fightResult.
        lanmetia.EndArenaRequestProto proto = new lanmetia.EndArenaRequestProto();
        proto.opponentId = targetOpponentID;
        proto.fightResult = inputFightResult;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_END_ARENA , proto );
    }
    private ProjectL.ProtoMessage Build_RefreshShop(int inputType)
    {
        // One type field.
        lanmetia.RefreshShopRequestProto proto = new lanmetia.RefreshShopRequestProto();
        proto.type = inputType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_REFRESH_SHOP , proto );
    }
    private ProjectL.ProtoMessage Build_BuyTimes(int inputType)
    {
        // One type field.
        lanmetia.BuyTimesRequestProto proto = new lanmetia.BuyTimesRequestProto();
        proto.type = inputType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BUY_TIMES , proto );
    }
    private ProjectL.ProtoMessage Build_BuyBossTimes(int stageID , int rankID)
    {
        // stageId and rankId.
        lanmetia.BuyBossTimesRequestProto proto = new lanmetia.BuyBossTimesRequestProto();
        proto.stageId = stageID;
        proto.rankId = rankID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BUY_STAGEBOSS_TIMES , proto );
    }
    private ProjectL.ProtoMessage Build_BuyHardModeBossTimes( int stageID , int rankID )
    {
        // Same proto as Build_BuyBossTimes under the hard-mode id.
        lanmetia.BuyBossTimesRequestProto proto = new lanmetia.BuyBossTimesRequestProto();
        proto.stageId = stageID;
        proto.rankId = rankID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_HARDSTAGE_BUYBOSSTIMES , proto );
    }
    private ProjectL.ProtoMessage Build_ReceiptValidating(int Type, string Receipt, string Signature, string Key)
    {
        // Four fields copied as given; Key goes into publicKey_base64.
        lanmetia.ReceiptValidatingProto proto = new lanmetia.ReceiptValidatingProto();
        proto.type = Type;
        proto.receipt = Receipt;
        proto.signature = Signature;
        proto.publicKey_base64 = Key;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RECEIPT_VALIDATING , proto );
    }
    /// <summary>
    /// Public, so other code can build this message without sending it; fills currentGolds, dropNum
    /// and the converted battle detail.
    /// </summary>
    public ProjectL.ProtoMessage Build_EventGBLEndRequest(double gold, int clickTimes , int dropNum ,C_BattleDetailInfo battleDetailInfo)
    {
        lanmetia.EventGBLEndRequestProto msg = new lanmetia.EventGBLEndRequestProto();
        msg.currentGolds = gold;
        msg.dropNum = dropNum;
        msg.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( battleDetailInfo );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_GBL_END , msg );
    }
    public ProjectL.ProtoMessage Build_EndDamageLadder( BigDecimal damageValue , int click , C_BattleDetailInfo battleDetailInfo)
    {
        lanmetia.EventDamageEndRequestProto msg = new lanmetia.EventDamageEndRequestProto();
        // The damage as a double and as ToString text, plus the battle detail.
        msg.currentDamage = ( double )damageValue;
        msg.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( battleDetailInfo );
        msg.currentDamageBig = damageValue.ToString();
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_END_DAMAGE , msg );
    }
    public ProjectL.ProtoMessage Build_SurvivorEnd( BigDecimal damageValue ,long battleTime , C_BattleDetailInfo battleDetailInfo)
    {
        lanmetia.SurvivalBattleEndRequestProto msg = new lanmetia.SurvivalBattleEndRequestProto();
        // battleTime, the damage in both forms, and the battle detail.
        msg.battleTime = battleTime;
        msg.damage = ( double )damageValue;
        msg.damageBig = damageValue.ToString();
        msg.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( battleDetailInfo );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_SURVIVAL_BATTLE_END , msg );
    }
    public ProjectL.ProtoMessage Build_SurvivorFail( BigDecimal damageValue , long battleTime , C_BattleDetailInfo battleDetailInfo )
    {
        // Same body as Build_SurvivorEnd; only the C2S_FAIL_BATTLE id differs.
        lanmetia.SurvivalBattleEndRequestProto msg = new lanmetia.SurvivalBattleEndRequestProto();
        msg.battleTime = battleTime;
        msg.damage = ( double )damageValue;
        msg.damageBig = damageValue.ToString();
        msg.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( battleDetailInfo );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_FAIL_BATTLE , msg );
    }
    public ProjectL.ProtoMessage Build_EndSkillBattle(BigDecimal damageValue, int click , C_BattleDetailInfo battleDetailInfo)
    {
        lanmetia.SkillBattleEndRequestProto msg = new lanmetia.SkillBattleEndRequestProto();
        // The damage in both forms, with click stored as hitNum.
        msg.curDamage = ( double )damageValue;
        msg.curDamageBig = damageValue.ToString();
        msg.hitNum = click;
        msg.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( battleDetailInfo );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_END_SKILL , msg );
    }
    public ProjectL.ProtoMessage Build_ChatContent( int tabId , string playerName , string content , long sendTime)
    {
        // tabId, playerName, content and sendTime copied as given.
        lanmetia.ChatProto msg = new lanmetia.ChatProto();
        msg.tabId = tabId;
        msg.playerName = playerName;
        msg.content = content;
        msg.sendTime = sendTime;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_SENDCHATCONTENT , msg );
    }
    public ProjectL.ProtoMessage Build_RankList(int rankType)
    {
        // One rankType field.
        lanmetia.RankListRequestProto msg = new lanmetia.RankListRequestProto();
        msg.rankType = rankType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RANKILIST , msg );
    }
    public ProjectL.ProtoMessage Build_BeginSecretPlaceFight(int recentFloorNum)
    {
        // One currentFloor field.
        lanmetia.BeginSecretPlaceFightRequestProto msg = new lanmetia.BeginSecretPlaceFightRequestProto();
        msg.currentFloor = recentFloorNum;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_BEGIN_SECRETPLACE_FIGHT , msg );
    }
    public ProjectL.ProtoMessage Build_EndSecretPlaceFight(int currentFloor, long startTime, long endTime ,C_BattleDetailInfo battleDetailInfo)
    {
        // currentFloor and the converted battle detail.
        lanmetia.EndSecretPlaceFightRequestProto msg = new lanmetia.EndSecretPlaceFightRequestProto();
        msg.currentFloor = currentFloor;
        msg.battleInfo = ClientClass.C2S_Build_BattleDetailInfoProto( battleDetailInfo );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_END_SECRETPLACE_FIGHT , msg );
    }
    public ProjectL.ProtoMessage Build_ResetSecretPlace(int recentFloor)
    {
        // One currentFloor field.
        lanmetia.ResetRequestProto msg = new lanmetia.ResetRequestProto();
        msg.currentFloor = recentFloor;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_RESET_SECRETPLACE , msg );
    }

    public ProjectL.ProtoMessage Build_StoreBuyItemRequest(int storeID , int storeItemID)
    {
        // storeId and id.
        lanmetia.StoreBuyItemRequestProto msg;
        msg = new lanmetia.StoreBuyItemRequestProto();
        msg.storeId = storeID;
        msg.id = storeItemID;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_SECRETSTORE_BUY_ITEM , msg );
    }
    public ProjectL.ProtoMessage Build_StoreRefreshRequest(int storeID , bool inputIsFirst, int inputRefreshType)
    {
        lanmetia.StoreRefreshRequestProto msg;
        msg = new lanmetia.StoreRefreshRequestProto();
        msg.storeId = storeID;
        // false becomes 0 and true becomes 1, since isFirst is an int field.
        msg.isFirst = inputIsFirst==false?0:1;
        msg.refreshType = inputRefreshType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_SECRETSTORE_REFRESH , msg );
    }
    public ProjectL.ProtoMessage Build_MineRequest( int mineTimes )
    {
        // One mineTimes field.
        lanmetia.MineRequestProto msg;
        msg = new lanmetia.MineRequestProto();
        msg.mineTimes = mineTimes;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MINE_REQUEST , msg );
    }
    public ProjectL.ProtoMessage Build_BlackSmithMelt(List<C_Item> inputItemList)
    {
        lanmetia.MeltRequestProto msg;
        msg = new lanmetia.MeltRequestProto();
        // Each C_Item becomes one ItemProto in list order; Num is cast to int to fit
        // ItemProto.num.
        for (int i = 0 ; i < inputItemList.Count ; i++)
        {
            lanmetia.ItemProto temp;
            temp = new lanmetia.ItemProto();
            temp.id = inputItemList[i].ItemID;
            temp.type = inputItemList[i].type;
            temp.num = ( int )inputItemList[i].Num;
            msg.items.Add( temp );
        }
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MELT_REQUEST , msg );
    }
    public ProjectL.ProtoMessage Build_BlackSmithRebirth(List<C_RebirthItem> inputRebirthList)
    {
        lanmetia.RebirthRequestProto msg;
        msg = new lanmetia.RebirthRequestProto();
        // Each C_RebirthItem becomes one RebirthItemProto with its id and rebirthType, in list
        // order.
        for (int i = 0 ; i < inputRebirthList.Count; i++)
        {
            lanmetia.RebirthItemProto temp;
            temp = new lanmetia.RebirthItemProto();
            temp.id = inputRebirthList[i].id;
            temp.type = inputRebirthList[i].rebirthType;
            msg.items.Add( temp );
        }
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_REBIRTH_REQUEST , msg );
    }

    public ProjectL.ProtoMessage Build_BossAchievementGetRewardRequest(int inputRankID , int inputBigStageId , int inputLevel)
    {
        // rankId, bigStageId and level.
        lanmetia.BossAchievementGetRewardRequestProto msg;
        msg = new lanmetia.BossAchievementGetRewardRequestProto();
        msg.rankId = inputRankID;
        msg.bigStageId = inputBigStageId;
        msg.level = inputLevel;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_ACHIEVEMENT_BOSS_GET_REWARD , msg );
    }

    public ProjectL.ProtoMessage Build_HitPotRequest(int playerPotId)
    {
        // One playerPotId field.
        lanmetia.HitPotRequestProto msg;
        msg = new lanmetia.HitPotRequestProto();
        msg.playerPotId = playerPotId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_HITPOT , msg );
    }
    public ProjectL.ProtoMessage Build_CapturePotRequest(int npcPotId)
    {
        // One npcPotId field.
        lanmetia.CapturePotRequestProto msg;
        msg = new lanmetia.CapturePotRequestProto();
        msg.npcPotId = npcPotId;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_CAPTURE_POT , msg );
    }
    public ProjectL.ProtoMessage Build_UpToolLevelRequestProto(int inputToolType)
    {
        // One toolType field.
        lanmetia.UpToolLevelRequestProto msg;
        msg = new lanmetia.UpToolLevelRequestProto();
        msg.toolType = inputToolType;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_UPTOOL_LEVEL , msg );
    }
    public ProjectL.ProtoMessage Build_MysteryCaveRequestProto(int inputCostLevel)
    {
        // One costLevel field.
        lanmetia.MysteryCaveRequestProto msg;
        msg = new lanmetia.MysteryCaveRequestProto();
        msg.costLevel = inputCostLevel;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_MYSTERYCAVE , msg );
    }
    public ProjectL.ProtoMessage Build_OperateMysteryStone(int inputID , int inputOperatingType , int inputWeaponID, int inputInlayNum)
    {
        // id, operationType, weaponId and inlayNum, the last filled from the slot argument.
        lanmetia.OperationMysteryStoneRequestProto msg;
        msg = new lanmetia.OperationMysteryStoneRequestProto();
        msg.id = inputID;
        msg.operationType = inputOperatingType;
        msg.weaponId = inputWeaponID;
        msg.inlayNum = inputInlayNum;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_OPERATION_MYSTERYSTONE , msg );
    }
    public ProjectL.ProtoMessage Build_GambleStoneRequest(bool inputIsTen , bool inputIsOneKeyGamble)
    {
        // Two flags, copied as given.
        lanmetia.GambleStoneRequestProto msg;
        msg = new lanmetia.GambleStoneRequestProto();
        msg.isTenGamble = inputIsTen;
        msg.isOnekeyGamble = inputIsOneKeyGamble;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_GAMBLESTONE , msg );
    }
    public ProjectL.ProtoMessage Build_GambleStoneRefineRequest(  C_MysteryStoneInfo[] inputStoneInfos  )
    {
        lanmetia.IntValuesProto msg = new lanmetia.IntValuesProto();
        // Null entries are skipped: for stones A, null, B the message carries A's id then B's id,
        // two values in all.
        foreach (var stoneInfo in inputStoneInfos)
        {
            if (stoneInfo == null)
            {
                continue;
            }
            msg.values.Add( stoneInfo.id );
        }
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_COMPOSE_STONE , msg );

    }
    private ProjectL.ProtoMessage Build_YYBPayM( string OpenID , string AccessToken , string PayToken , string Pf , string PfKey , string Amount , string ZoneID , string Platform, string OrderNo )
    {
        // AccessToken goes into openkey, Amount into amt and OrderNo into orderNo; the rest keep
        // lowercase versions of their names.
        lanmetia.YYBPayRequestProto proto = new lanmetia.YYBPayRequestProto();
        proto.openid = OpenID;
        proto.openkey = AccessToken;
        proto.paytoken = PayToken;
        proto.pf = Pf;
        proto.pfkey = PfKey;
        proto.amt = Amount;
        proto.zoneid = ZoneID;
        proto.platform = Platform;
        proto.orderNo = OrderNo;
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_YYB_PAY_M , proto );
    }
    private ProjectL.ProtoMessage Build_YYBLoginInfo( string OpenID , string AccessToken , string PayToken , string Pf , string PfKey , string ZoneID ,List<string> friendOpenIDs, string Platform )
    {
        // The same credentials as the pay request, plus friendOpenIDs added with AddRange in list
        // order.
        lanmetia.YYBLoginInfoProto proto = new lanmetia.YYBLoginInfoProto();
        proto.platform = Platform;
        proto.openid = OpenID;
        proto.openkey = AccessToken;
        proto.paytoken = PayToken;
        proto.pf = Pf;
        proto.pfkey = PfKey;
        proto.zoneid = ZoneID;
        proto.friendOpenIds.AddRange( friendOpenIDs );
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_YYB_LOGIN_INFO , proto );
    }
    private ProjectL.ProtoMessage Build_PlayerStationInfo( C_PlayerStationInfo inputInfo )
    {
        lanmetia.PlayerStationInfoProto proto = new lanmetia.PlayerStationInfoProto();
        return ProjectL.Network.Client.Instance.SerializeMsg( ( int )ProjectL.Network.Protocal.C2S_PLANES_STATION , proto );
    }
    #endregion
}
