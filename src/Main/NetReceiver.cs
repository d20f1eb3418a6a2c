/*
 * Drains every server-to-client message that Client.Instance currently returns and dispatches each
 * one by its MessageType. DisposeProtoMsg calls Client.Instance.Receive in a loop until it returns
 * null. For each message the switch picks a payload type, deserializes it with
 * Client.Instance.DeserializeMsg, usually converts the proto into a client-side model with a
 * ClientClass.S2C_Build_* method, and passes the result to a method on the
 * NetReceiverHandler.instance singleton. A few types instead write straight into
 * GameData.Instance, GameTimeManager, GameMain or BattleManager, and some are only logged. After
 * the switch, Handle_SERVER_MSG receives the type of every message, in arrival order, including
 * types that no case matches.
 */
using ProjectL;
using ProjectL.Network;
using lanmetia;
using ProtoBuf;
using System.IO;
using UnityEngine;

public partial class NetReceiver
{
    /// <summary>
    /// Runs synchronously on the calling thread and keeps going until Receive reports that nothing
    /// is left. It takes no parameters, returns nothing and keeps no state of its own between
    /// calls; the state lives in Client, GameData and the handlers. The return on a null message is
    /// the only normal exit. Exceptions from deserialization, a builder or a handler are not caught
    /// here. Such an exception leaves the method at once, skips Handle_SERVER_MSG for that message,
    /// and no further Receive call happens during this invocation.
    /// </summary>
    private void DisposeProtoMsg()
    {
        // Declared outside the loop and reassigned on every pass. Only the current message is
        // held, so no case can see data from an earlier message unless it was stored elsewhere,
        // for example in GameData.
        ProtoMessage protoMsg;
        while (true)
        {
            // Receive is called once per pass. A non-null result is handled completely, through
            // its case and then Handle_SERVER_MSG, before Receive is called again. Messages are
            // therefore processed strictly one at a time, in the order Receive hands them out.
            protoMsg = Client.Instance.Receive();
            // A null result is the loop's stop signal. Returning here also means Handle_SERVER_MSG
            // only ever sees real messages, never a null one.
            if (protoMsg == null) return;
            
            // The switch has no default branch. A type without a matching case is never
            // deserialized and goes straight to Handle_SERVER_MSG below. A new server message type
            // therefore needs both a case here and the matching NetReceiverHandler method before
            // its payload reaches game code.
            switch(protoMsg.Type)
            {
                // Entering the game uses a two-layer payload. The outer EnterGameRetProto carries
                // the character as raw bytes in its data field, and those bytes are parsed a
                // second time into an EnterGameCharProto.
                case MessageType.S2C_ENTERGAMERET:
                {
                    DebugLog.DebugOnlyLog("S2C_ENTERGAMERET");
                    var msg1 = Client.Instance.DeserializeMsg<EnterGameRetProto>(protoMsg);
                    // protobuf-net's Serializer.Deserialize reads the inner message from a
                    // MemoryStream over msg1.data; the false argument makes that stream read-only.
                    // If data is null, the MemoryStream constructor throws ArgumentNullException,
                    // which escapes the loop before the handler runs.
                    var msg2 = Serializer.Deserialize<EnterGameCharProto>(new MemoryStream(msg1.data, false));
                    // Only the converted inner character reaches Handle_ENTER_GAMERET. Nothing
                    // else is read from msg1 besides data, so any other outer field would be
                    // dropped at this point.
                    NetReceiverHandler.instance.Handle_ENTER_GAMERET(ClientClass.S2C_Build_EnterGameChar(msg2));
                    break;
                }
                case MessageType.S2C_LOGINERROR:
                {
                    // The payload is deserialized before the log call here, unlike most cases,
                    // because the logged text includes the error code msg.value.
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg);
                    DebugLog.DebugOnlyLog("S2C_LOGINERROR " + msg.value);
                    // The raw integer code goes to the handler unchanged; what each code means is
                    // decided in Handle_LOGIN_ERROR, not in this switch.
                    NetReceiverHandler.instance.Handle_LOGIN_ERROR(msg.value);
                    break;
                }
                case MessageType.S2C_CREATECHARERROR:
                {
                    DebugLog.DebugOnlyLog("S2C_CREATECHARERROR");
                    // Carries one integer in IntValueProto, the same wrapper that the login-error,
                    // disconnect, invalid-operation and server-test cases use. Only the handler
                    // chosen by the message type tells these codes apart.
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg);
                    NetReceiverHandler.instance.Handle_CREATE_CHAR_ERROR(msg.value);
                    break;
                }
                case MessageType.S2C_NOCHARRET:
                {
                    DebugLog.DebugOnlyLog("S2C_NOCHARRET");
                    // This case reads no payload and calls an argument-less handler, so any bytes
                    // that come with the message are dropped.
                    NetReceiverHandler.instance.Handle_NO_CHAR_RET();
                    break; 
                }
                case MessageType.S2C_NOTIFICATION:
                {
                    // Only logged. Nothing is deserialized and no specific handler runs, so after
                    // the log line the message's only effect is the Handle_SERVER_MSG call that
                    // follows the switch.
                    DebugLog.DebugOnlyLog("S2C_NOTIFICATION");
                    break;
                }
                case MessageType.S2C_SESSION:
                {
                    DebugLog.DebugOnlyLog("S2C_SESSION");
                    // The session data arrives as a LoginUserInfoProto. S2C_Build_LogInUserInfo
                    // turns it into the client-side user info before Handle_SESSION receives it.
                    var msg = Client.Instance.DeserializeMsg<LoginUserInfoProto>(protoMsg);
                    NetReceiverHandler.instance.Handle_SESSION(ClientClass.S2C_Build_LogInUserInfo(msg));
                    break;
                }
                case MessageType.S2C_DISCONNECT:
                {
                    // Deserialized before logging so that the reason code appears in the log line.
                    // The same code is then passed to Handle_Disconnect.
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg);
                    DebugLog.DebugOnlyLog("S2C_DISCONNECT reason = " + msg.value.ToString());
                    NetReceiverHandler.instance.Handle_Disconnect(msg.value);
                    break;
                }
                // This message is both the server clock tick and the trigger for the heartbeat
                // reply. Each S2C_REALTIME leads to one SEND_HEARTBEAT call, unless the time
                // update throws first.
                case MessageType.S2C_REALTIME:
                {
                    DebugLog.DebugOnlyLog("S2C_REALTIME");
                    var msg = Client.Instance.DeserializeMsg<LongValueProto>(protoMsg);
                    // The long value updates GameTimeManager before the heartbeat is sent. If
                    // UpdateS2C_RealTime throws, the exception leaves the loop and no heartbeat
                    // goes out for this tick.
                    GameTimeManager.instance.UpdateS2C_RealTime(msg.value);
                    // The heartbeat is sent from inside the receive loop, in the same pass as the
                    // time update, so the reply goes out before any later message is received.
                    NetSender.instance.SEND_HEARTBEAT();
                    break;
                }
                case MessageType.S2C_INVALID_OPERATION:
                {
                    DebugLog.DebugOnlyLog("S2C_INVALID_OPERATION");
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg);
                    // The invalid-operation code is passed through raw. Any mapping of the code to
                    // a text or an action happens in Handle_INVALID_OPERATION.
                    NetReceiverHandler.instance.Handle_INVALID_OPERATION(msg.value);
                    break;
                }
                case MessageType.S2C_AA_ALERT_REWARD_HALF:
                {
                    DebugLog.DebugOnlyLog("S2C_AA_ALERT_REWARD_HALF");
                    // The half-reward and no-reward alerts read no payload. The message type alone
                    // decides which argument-less handler runs.
                    NetReceiverHandler.instance.Handle_AA_ALERT_REWARD_HALF();
                    break;
                }
                case MessageType.S2C_AA_ALERT_REWARD_NONE:
                {
                    DebugLog.DebugOnlyLog("S2C_AA_ALERT_REWARD_NONE");
                    NetReceiverHandler.instance.Handle_AA_ALERT_REWARD_NONE();
                    break;
                }
                case MessageType.S2C_LOGIN_NEW_CONFIG:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_NEW_CONFIG");
                    // The config arrives as a single string and is passed through without parsing.
                    // The as StringValueProto cast gives null for an object of any other type, and
                    // reading msg.value would then throw NullReferenceException. The same applies
                    // to every case below that uses this pattern.
                    StringValueProto msg = Client.Instance.DeserializeMsg<StringValueProto>(protoMsg) as StringValueProto;
                    NetReceiverHandler.instance.Handle_LOGIN_NEW_CONFIG(msg.value);                        
                    break;
                }
                case MessageType.S2C_LOGIN_RELATION:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_RELATION ProtoMsg REMOVED");
                    RelationProto msg = Client.Instance.DeserializeMsg<RelationProto>(protoMsg) as RelationProto;
                    // Relation data received during login is converted by S2C_Build_Relation
                    // before it reaches Handle_LOGIN_RELATION.
                    NetReceiverHandler.instance.Handle_LOGIN_RELATION(ClientClass.S2C_Build_Relation(msg));
                    break;
                }
                case MessageType.S2C_LOGIN_MAILNUM:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_MAILNUM");
                    // Shares MailNumProto and S2C_Build_MailNum with S2C_MAIL_NUM_CHANGE further
                    // down. The two cases differ only in the handler that gets the converted
                    // count, so a change to that builder affects both login-time and live mail
                    // counts.
                    MailNumProto msg = Client.Instance.DeserializeMsg<MailNumProto>(protoMsg) as MailNumProto;
                    NetReceiverHandler.instance.Handle_LOGIN_MAILNUM(ClientClass.S2C_Build_MailNum(msg));
                    break;
                }
                case MessageType.S2C_LOGIN_INVITATIONNUM:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_INVITATIONNUM");
                    InvitationNumProto msg = Client.Instance.DeserializeMsg<InvitationNumProto>(protoMsg) as InvitationNumProto;
                    // Only rewardNum is taken from InvitationNumProto. No ClientClass conversion
                    // is needed because a single field is passed.
                    NetReceiverHandler.instance.Handle_LOGIN_INVITATIONNUM(msg.rewardNum);
                    break;
                }
                case MessageType.S2C_LOGIN_NOTICE:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_NOTICE");
                    StringValueProto msg = Client.Instance.DeserializeMsg<StringValueProto>(protoMsg) as StringValueProto;
                    // The login notice is a plain string passed as-is. S2C_NOTICE later in the
                    // switch sends the same StringValueProto shape to Handle_NOTICE.
                    NetReceiverHandler.instance.Handle_LOGIN_NOTICE(msg.value);
                    break;
                }
                case MessageType.S2C_LOGIN_EVENT:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_EVENT");
                    EventBriefInfoProto msg = Client.Instance.DeserializeMsg<EventBriefInfoProto>(protoMsg) as EventBriefInfoProto;
                    // EventBriefInfoProto and S2C_Build_EventBriefInfo are also used by
                    // S2C_EVENT_RANK_BRIEF_INFO and S2C_EVENT_STATUS_CHANGE. A change to that
                    // builder changes the input of all three handlers.
                    NetReceiverHandler.instance.Handle_LOGIN_EVENT(ClientClass.S2C_Build_EventBriefInfo(msg));
                    break;
                }
                case MessageType.S2C_LOGIN_BROADCAST:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_BROADCAST");
                    WorldBroadcastProto msg = Client.Instance.DeserializeMsg<WorldBroadcastProto>(protoMsg) as WorldBroadcastProto;
                    // Same proto and builder as S2C_BROADCAST below; only the receiving handler
                    // differs between the login-time broadcast and the live one.
                    NetReceiverHandler.instance.Handle_LOGIN_BROADCAST(ClientClass.S2C_Build_WorldBroadcast(msg));
                    break;
                }
                case MessageType.S2C_LOGIN_BOSS:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_BOSS");
                    BossListDetailProto msg = Client.Instance.DeserializeMsg<BossListDetailProto>(protoMsg) as BossListDetailProto;
                    // The login boss list uses BossListDetailProto and S2C_Build_BossListDetail,
                    // which S2C_BOSS_BOSS_LIST_DETAIL also uses for later updates.
                    NetReceiverHandler.instance.Handle_LOGIN_BOSS(ClientClass.S2C_Build_BossListDetail(msg));
                    break;
                }
                case MessageType.S2C_LOGIN_PVP:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_PVP");
                    PvPBriefProto msg = Client.Instance.DeserializeMsg<PvPBriefProto>(protoMsg) as PvPBriefProto;
                    // Shares PvPBriefProto and S2C_Build_PvPBrief with S2C_PVP_PVP_INFO, so the
                    // login-time and on-demand PvP summaries go through the same conversion.
                    NetReceiverHandler.instance.Handle_LOGIN_PVP(ClientClass.S2C_Build_PvPBrief(msg));
                    break;
                }
                case MessageType.S2C_LOGIN_EXTRA:
                {
                    DebugLog.DebugOnlyLog("S2C_LOGIN_EXTRA");
                    EnterGameCharExtraProto msg = Client.Instance.DeserializeMsg<EnterGameCharExtraProto>(protoMsg) as EnterGameCharExtraProto;
                    // Extra character data sent at login is converted on its own by
                    // S2C_Build_EnterGameCharExtra and goes to a separate handler from the main
                    // character built in the S2C_ENTERGAMERET case.
                    NetReceiverHandler.instance.Handle_LOGIN_EXTRA(ClientClass.S2C_Build_EnterGameCharExtra(msg));
                    break;
                }
                case MessageType.S2C_SERVER_TEST:
                {
                    DebugLog.DebugOnlyLog("S2C_SERVER_TEST");
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg);
                    // The single test value is passed to Handle_SERVER_TEST without any change.
                    NetReceiverHandler.instance.Handle_SERVER_TEST(msg.value);
                    break;
                }
                case MessageType.SERVER_DISCONNECTED:
                {
                    DebugLog.DebugOnlyLog("SERVER_DISCONNECTED");
                    // Unlike most types this one has no S2C_ prefix and no payload is read. The
                    // handler is called with no arguments, so nothing about the cause of the
                    // disconnect is available at this point.
                    NetReceiverHandler.instance.Handle_SERVER_DISCONNECTED();
                    break;
                }
                case MessageType.CLIENT_ERROR:
                {
                    DebugLog.DebugOnlyLog("CLIENT_ERROR");
                    // Bypasses NetReceiverHandler and asks GameMain to start a relogin. The loop
                    // then carries on, so any further messages that Receive returns during this
                    // call are still dispatched after the relogin request.
                    GameMain.instance.StartRelogin();
                    break;
                }
                case MessageType.S2C_HUMAN_STAMINA_CHANGE:
                {
                    // Logged under the text Handle_HUMAN_STAMINA_CHANGE rather than the
                    // message-type name that most other cases log.
                    DebugLog.DebugOnlyLog("Handle_HUMAN_STAMINA_CHANGE");
                    StaminaChangeProto msg = Client.Instance.DeserializeMsg<StaminaChangeProto>(protoMsg) as StaminaChangeProto;
                    // The stamina change is converted by S2C_Build_StaminaChange; the energy case
                    // below follows the same pattern with its own proto and builder.
                    NetReceiverHandler.instance.Handle_HUMAN_STAMINA_CHANGE(ClientClass.S2C_Build_StaminaChange(msg));
                    break;
                }
                case MessageType.S2C_HUMAN_ENERGY_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_HUMAN_ENERGY_CHANGE");
                    EnergyChangeProto msg = Client.Instance.DeserializeMsg<EnergyChangeProto>(protoMsg) as EnergyChangeProto;
                    NetReceiverHandler.instance.Handle_HUMAN_ENERGY_CHANGE(ClientClass.S2C_Build_EnergyChange(msg));
                    break;
                }
                case MessageType.S2C_HUMAN_GOLD_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_HUMAN_GOLD_CHANGE");
                    // Gold is the only player currency here carried as a double, while crystal and
                    // diamond below use int. A value above int.MaxValue (2,147,483,647) keeps its
                    // magnitude, but doubles above 2^53 (about 9.007e15) can no longer represent
                    // every whole number exactly.
                    DoubleValueProto msg = Client.Instance.DeserializeMsg<DoubleValueProto>(protoMsg) as DoubleValueProto;
                    NetReceiverHandler.instance.Handle_HUMAN_GOLD_CHANGE(msg.value);
                    break;
                }
                case MessageType.S2C_HUMAN_CRYSTAL_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_HUMAN_CRYSTAL_CHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // Crystal and diamond both arrive as plain ints in IntValueProto and reach
                    // separate handlers; neither is converted by ClientClass.
                    NetReceiverHandler.instance.Handle_HUMAN_CRYSTAL_CHANGE(msg.value);
                    break;
                }
                case MessageType.S2C_HUMAN_DIAMOND_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_HUMAN_DIAMOND_CHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_HUMAN_DIAMOND_CHANGE(msg.value);
                    break;
                }
                case MessageType.S2C_HUMAN_EXPERIENCE_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_HUMAN_EXPERIENCE_CHANGE");
                    ExperienceChangeProto msg = Client.Instance.DeserializeMsg<ExperienceChangeProto>(protoMsg) as ExperienceChangeProto;
                    // Three fields are unpacked and passed in this order: level, current
                    // experience, then the amount gained. The call depends on that order matching
                    // the handler's parameters, because nothing is wrapped in a model object.
                    NetReceiverHandler.instance.Handle_HUMAN_LEVEL_EXPERIENCE_CHANGE(msg.lv, msg.exp, msg.increaseExp);
                    break;
                }
                case MessageType.S2C_HUMAN_REBORN_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_HUMAN_REBORN_CHANGE");
                    RebornsResponseProto msg = Client.Instance.DeserializeMsg<RebornsResponseProto>(protoMsg) as RebornsResponseProto;
                    // result, reborns and staminaRecover are passed positionally, so reordering
                    // the handler's parameters would silently swap values of compatible types.
                    NetReceiverHandler.instance.Handle_HUMAN_REBORN(msg.result, msg.reborns, msg.staminaRecover);
                    break;
                }
                case MessageType.S2C_HUMAN_UNIONGOLD_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_HUMAN_UNIONGOLD_CHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The union gold total is a plain int passed to Handle_UnionGoldChange.
                    NetReceiverHandler.instance.Handle_UnionGoldChange(msg.value);
                    break;
                }
                case MessageType.S2C_CARD_ADD:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_ADD");
                    CardProto msg = Client.Instance.DeserializeMsg<CardProto>(protoMsg) as CardProto;
                    // A newly added card arrives as a full CardProto and is converted by
                    // S2C_Build_Card, whereas the removal case below carries only an integer
                    // identifier.
                    NetReceiverHandler.instance.Handle_CARD_ADD(ClientClass.S2C_Build_Card(msg));
                    break;
                }
                case MessageType.S2C_CARD_REMOVE:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_REMOVE");
                    IntValueProto msg = Client.Instance.DeserializeMsg< IntValueProto>(protoMsg) as IntValueProto;
                    // Removal sends only the card's integer identifier; finding and dropping the
                    // card happens in the handler.
                    NetReceiverHandler.instance.Handle_CARD_REMOVE(msg.value);
                    break; 
                }
                case MessageType.S2C_CARD_LEVEL_EXPERIENCE_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_LEVEL_EXPERIENCE_CHANGE");
                    CardLevelExperienceProto msg = Client.Instance.DeserializeMsg< CardLevelExperienceProto>(protoMsg) as CardLevelExperienceProto;
                    // Level and experience changes for a card are wrapped in their own proto and
                    // converted by S2C_Build_CardLevelExperience before being handled.
                    NetReceiverHandler.instance.Handle_CARD_LEVEL_EXPERIENCE_CHANGE(ClientClass.S2C_Build_CardLevelExperience(msg));
                    break; 
                }
                case MessageType.S2C_CARD_AWAKE:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_AWAKE");
                    CardAwakeResultProto msg = Client.Instance.DeserializeMsg< CardAwakeResultProto>(protoMsg) as CardAwakeResultProto;
                    // Awake, strengthen and sold results each have their own proto and builder,
                    // but they follow the same deserialize, build, handle sequence.
                    NetReceiverHandler.instance.Handle_CARD_AWAKE(ClientClass.S2C_Build_CardAwakeResult(msg));
                    break; 
                }
                case MessageType.S2C_CARD_STRENGTHEN:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_STRENGTHEN");
                    CardStrengthenResultProto msg = Client.Instance.DeserializeMsg< CardStrengthenResultProto>(protoMsg) as CardStrengthenResultProto;
                    NetReceiverHandler.instance.Handle_CARD_STRENGTHEN(ClientClass.S2C_Build_CardStrengthenResult(msg));
                    break; 
                }
                case MessageType.S2C_CARD_SOLD:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_SOLD");
                    CardSoldResultProto msg = Client.Instance.DeserializeMsg< CardSoldResultProto>(protoMsg) as CardSoldResultProto;
                    NetReceiverHandler.instance.Handle_CARD_SOLD(ClientClass.S2C_Build_CardSoldResult(msg));
                    break; 
                }
                case MessageType.S2C_CARD_MARKET_ADD:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_MARKET_ADD");
                    IntValueProto msg = Client.Instance.DeserializeMsg< IntValueProto>(protoMsg) as IntValueProto;
                    // Adding a card to the market sends one integer, which is passed through
                    // unconverted.
                    NetReceiverHandler.instance.Handle_CARD_MARKET_ADD(msg.value);
                    break; 
                }
                case MessageType.S2C_CARD_MARKET_REMOVE:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_MARKET_REMOVE");
                    IntBoolProto msg = Client.Instance.DeserializeMsg< IntBoolProto>(protoMsg) as IntBoolProto;
                    // IntBoolProto's intValue and boolValue are passed as two separate arguments,
                    // in that order.
                    NetReceiverHandler.instance.Handle_CARD_MARKET_REMOVE(msg.intValue, msg.boolValue);
                    break; 
                }
                case MessageType.S2C_CARD_ONE_BUTTON_AWAKE:
                {
                    DebugLog.DebugOnlyLog("S2C_CARD_ONE_BUTTON_AWAKE");
                    CardOneButtonAwakeResultProto msg = Client.Instance.DeserializeMsg< CardOneButtonAwakeResultProto>(protoMsg) as CardOneButtonAwakeResultProto;
                    // The two lists and goldCost are handed to the handler straight from the
                    // proto, with no ClientClass conversion, so the handler works with the proto's
                    // own collection objects.
                    NetReceiverHandler.instance.Handle_CARD_ONE_BUTTON_AWAKE_RESULT(msg.removeCardInstIdList, msg.cardInstIdAwakeTimeList, msg.goldCost); 
                    break;
                }
                case MessageType.S2C_WEAPON_INLAY_ONEKEY:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_INLAY_ONEKEY");
                    WeaponInlayOneKeyResponseProto msg = Client.Instance.DeserializeMsg<WeaponInlayOneKeyResponseProto>(protoMsg) as WeaponInlayOneKeyResponseProto;
                    // One-key inlay results are converted by S2C_Build_WeaponInlayOneKey; the
                    // retinue counterpart, S2C_RETINUE_INLAY_ONEKEY, uses its own proto and
                    // builder.
                    NetReceiverHandler.instance.Handle_WeaponInLayOneKey(ClientClass.S2C_Build_WeaponInlayOneKey(msg));
                    break;
                }
                
                case MessageType.S2C_WEAPON_ADD:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_ADD");
                    WeaponProto msg = Client.Instance.DeserializeMsg<WeaponProto>(protoMsg) as WeaponProto;
                    // A new weapon arrives complete as a WeaponProto and is converted by
                    // S2C_Build_Weapon.
                    NetReceiverHandler.instance.Handle_WEAPON_ADD(ClientClass.S2C_Build_Weapon(msg));
                    break;
                }
                case MessageType.S2C_WEAPON_REMOVE:
                {
                    // Nothing is read, logged or handled for weapon removal; only
                    // Handle_SERVER_MSG after the switch sees this type.
                    break;
                }
                case MessageType.S2C_WEAPON_LEVELUP:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_LEVELUP");
                    WeaponLevelChangeProto msg = Client.Instance.DeserializeMsg<WeaponLevelChangeProto>(protoMsg) as WeaponLevelChangeProto;
                    // Level-up goes to Handle_WEAPON_STRENGTHEN. S2C_Build_WeaponChange is
                    // overloaded on the proto type, and the rank-up, raise-up and S2C_WEAPONAWAKE
                    // cases call it with WeaponRankChangeProto, WeaponRaiseChangeProto and
                    // WeaponAwakeChangeProto respectively.
                    NetReceiverHandler.instance.Handle_WEAPON_STRENGTHEN(ClientClass.S2C_Build_WeaponChange(msg));
                    break;
                }
                case MessageType.S2C_WEAPON_RANKUP:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_RANKUP");
                    WeaponRankChangeProto msg = Client.Instance.DeserializeMsg<WeaponRankChangeProto>(protoMsg) as WeaponRankChangeProto;
                    // Same builder name as the level-up case, but overload resolution picks the
                    // version for WeaponRankChangeProto from the static type of msg.
                    NetReceiverHandler.instance.Handle_WEAPON_RANKUP(ClientClass.S2C_Build_WeaponChange(msg));
                    break;
                }
                case MessageType.S2C_WEAPON_RAISEUP:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_RAISEUP");
                    WeaponRaiseChangeProto msg = Client.Instance.DeserializeMsg<WeaponRaiseChangeProto>(protoMsg) as WeaponRaiseChangeProto;
                    NetReceiverHandler.instance.Handle_WEAPON_RAISEUP(ClientClass.S2C_Build_WeaponChange(msg));
                    break;
                }
                case MessageType.S2C_WEAPON_INLAY_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_INLAY_CHANGE");
                    WeaponInlayChangeProto msg = Client.Instance.DeserializeMsg<WeaponInlayChangeProto>(protoMsg) as WeaponInlayChangeProto;
                    // Inlay changes on a weapon are converted by S2C_Build_WeaponInlayChange,
                    // separately from the one-key inlay result above.
                    NetReceiverHandler.instance.Handle_WEAPON_INLAY_CHANGE(ClientClass.S2C_Build_WeaponInlayChange(msg));
                    break;
                }
                case MessageType.S2C_DIAMOND_COMPOSE:
                {
                    DebugLog.DebugOnlyLog("S2C_DIAMOND_COMPOSE");
                    DiamandComposeResultProto msg = Client.Instance.DeserializeMsg<DiamandComposeResultProto>(protoMsg) as DiamandComposeResultProto;
                    // The compose result is converted by S2C_Build_DiamondComposeResult before
                    // being handled.
                    NetReceiverHandler.instance.Handle_DIAMOND_COMPOSE(ClientClass.S2C_Build_DiamondComposeResult(msg));
                    break;
                }
                case MessageType.S2C_WEAPON_EQUIP:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_EQUIP");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // Equip and unequip each carry one integer and go to separate handlers;
                    // neither is converted.
                    NetReceiverHandler.instance.Handle_WEAPON_EQUIP(msg.value);
                    break;
                }
                case MessageType.S2C_WEAPON_UNEQUIP:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_UNEQUIP");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_WEAPON_UNEQUIP(msg.value);
                    break;
                }
                case MessageType.S2C_WEAPON_ABILITY_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_ABILITY_CHANGE");
                    WeaponAbilityChangeProto msg = Client.Instance.DeserializeMsg<WeaponAbilityChangeProto>(protoMsg) as WeaponAbilityChangeProto;
                    // Ability changes are converted by S2C_Build_WeaponAbilityChange.
                    NetReceiverHandler.instance.Handle_WEAPON_ABILITY_CHANGE(ClientClass.S2C_Build_WeaponAbilityChange(msg));
                    break;
                }
                case MessageType.S2C_STAGE_BLOCK:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_BLOCK");
                    StageBlockProto msg = Client.Instance.DeserializeMsg<StageBlockProto>(protoMsg) as StageBlockProto;
                    // Stage block data is converted by S2C_Build_StageBlock.
                    NetReceiverHandler.instance.Handle_STAGE_BLOCK(ClientClass.S2C_Build_StageBlock(msg));
                    break;
                }
                case MessageType.S2C_STAGE_STATE:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_STATE");
                    // Only logged. The stage-state payload is neither deserialized nor handled.
                    break;
                }
                case MessageType.S2C_STAGE_BRIEF_STATE:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_BRIEF_STATE");
                    NormalStageBriefProto msg = Client.Instance.DeserializeMsg<NormalStageBriefProto>(protoMsg) as NormalStageBriefProto;
                    // Brief stage state is converted by S2C_Build_NormalStageBrief and goes to
                    // Handle_NormalStageBriefState.
                    NetReceiverHandler.instance.Handle_NormalStageBriefState(ClientClass.S2C_Build_NormalStageBrief(msg));
                    break;
                }
                case MessageType.S2C_STAGE_LEAVE:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_LEAVE");
                    StageLeaveProto msg = Client.Instance.DeserializeMsg<StageLeaveProto>(protoMsg) as StageLeaveProto;
                    // Mixes raw and converted values: stageId, stageType and result are passed
                    // unchanged, while the nested openedStageDetail goes through
                    // S2C_Build_NormalStageOpenInfo. If openedStageDetail is null, what happens
                    // depends on that builder.
                    NetReceiverHandler.instance.Handle_STAGE_LEAVE(msg.stageId, msg.stageType, ClientClass.S2C_Build_NormalStageOpenInfo(msg.openedStageDetail), msg.result);
                    break;
                }
                case MessageType.S2C_STAGE_UPDATE_CURRENT_STAGE:
                {
                    // Empty case with no log; only Handle_SERVER_MSG runs for this type.
                    break;
                }
                case MessageType.S2C_STAGE_COMPLETE:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_COMPLETE");
                    StageCompleteProto msg = Client.Instance.DeserializeMsg<StageCompleteProto>(protoMsg) as StageCompleteProto;
                    // Stage completion is converted by S2C_Build_StageComplete.
                    NetReceiverHandler.instance.Handle_STAGE_COMPLETE(ClientClass.S2C_Build_StageComplete(msg));
                    break;
                }
                case MessageType.S2C_STAGE_CURHPS:
                {
                    // From here through S2C_STAGE_DAILY_DIFFICULTY_CHANGE, most cases only write a
                    // log line and never deserialize their payload. S2C_BATTLE_PVE_RESULT is the
                    // exception and is handled normally.
                    DebugLog.DebugOnlyLog("S2C_STAGE_CURHPS ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_BATTLE_PVE_RESULT:
                {
                    DebugLog.DebugOnlyLog("S2C_BATTLE_PVE_RESULT");
                    PveBattleResultProto msg = Client.Instance.DeserializeMsg<PveBattleResultProto>(protoMsg) as PveBattleResultProto;
                    // The PvE battle result is the one handled type inside this run of log-only
                    // stage and battle cases.
                    NetReceiverHandler.instance.Handle_BATTLE_PVE_RESULT(ClientClass.S2C_Build_PveBattleResult(msg));
                    break;
                }
                case MessageType.S2C_BATTLE_CATCH_CARD_RESULT:
                {
                    DebugLog.DebugOnlyLog("S2C_BATTLE_CATCH_CARD_RESULT ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_BATTLE_REVIVE_RESULT:
                {
                    DebugLog.DebugOnlyLog("S2C_BATTLE_REVIVE_RESULT ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_STAGE_EXPLORE_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_EXPLORE_REWARD ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_STAGE_UPDATE_DAILY_STAGE:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_UPDATE_DAILY_STAGE ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_STAGE_DAILY_ATTACK:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_DAILY_ATTACK ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_STAGE_DAILY_ATTACK_COMPLETE:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_DAILY_ATTACK_COMPLETE ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_STAGE_DAILY_CATCH:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_DAILY_CATCH ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_STAGE_DAILY_DIFFICULTY_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_DAILY_DIFFICULTY_CHANGE ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_STAGE_STEP_STATE:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_STEP_STATE");
                    StageStepProto msg = Client.Instance.DeserializeMsg<StageStepProto>(protoMsg) as StageStepProto;
                    // Step state is converted by S2C_Build_StageStep.
                    NetReceiverHandler.instance.Handle_STAGE_STEP_STATE(ClientClass.S2C_Build_StageStep(msg));
                    break;
                }
                case MessageType.S2C_STAGE_BOSS_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_BOSS_INFO");
                    var msg = Client.Instance.DeserializeMsg<StageBossBattleInfoProto>(protoMsg) as StageBossBattleInfoProto;
                    // Boss info, result and clear use StageBossBattleInfoProto,
                    // StageBossBattleResultProto and StageBossClearResultProto with their
                    // builders. The S2C_HARDSTAGE_BOSS_* cases reuse the same three protos and
                    // builders but send the results to the Handle_DMode_* handlers.
                    NetReceiverHandler.instance.Handle_StageBossInfo(ClientClass.S2C_Build_StageBossInfo(msg));
                    break;
                }
                case MessageType.S2C_STAGE_BOSS_RESULT:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_BOSS_RESULT");
                    var msg = Client.Instance.DeserializeMsg<StageBossBattleResultProto>(protoMsg) as StageBossBattleResultProto;
                    // The battle result proto is shared with S2C_HARDSTAGE_BOSS_RESULT, so a
                    // change to S2C_Build_StageBossBattleResult affects both stage modes.
                    NetReceiverHandler.instance.Handle_StageBossResult(ClientClass.S2C_Build_StageBossBattleResult(msg));
                    break;
                }
                case MessageType.S2C_STAGE_BOSS_CLEAR:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_BOSS_CLEAR");
                    var msg = Client.Instance.DeserializeMsg<StageBossClearResultProto>(protoMsg) as StageBossClearResultProto;
                    NetReceiverHandler.instance.Handle_StageBossClearResult(ClientClass.S2C_Build_StageBossClearResult(msg));
                    break;
                }
                case MessageType.S2C_STAGE_BATTLE_REQUEST:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGE_BATTLE_REQUEST");
                    StagePveBeginResponseProto msg = Client.Instance.DeserializeMsg<StagePveBeginResponseProto>(protoMsg) as StagePveBeginResponseProto;
                    // The response to a stage battle request is converted by
                    // S2C_BuildStagePVEBeginResponse; that builder name has no underscore after
                    // S2C.
                    NetReceiverHandler.instance.Handle_StageBattleRequestResponse(ClientClass.S2C_BuildStagePVEBeginResponse(msg));
                    break;
                }
                case MessageType.S2C_FORMATION_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_FORMATION_INFO");
                    FormationProto msg = Client.Instance.DeserializeMsg<FormationProto>(protoMsg) as FormationProto;
                    // Formation data is converted by S2C_Build_Formation.
                    NetReceiverHandler.instance.Handle_FORMATION_INFO(ClientClass.S2C_Build_Formation(msg));
                    break;
                }
                case MessageType.S2C_UC_CharacterCreateTime:
                {
                    // The character creation time is stored directly in
                    // GameData.Instance.characterCreateTime with no handler call. Anything that
                    // reads that field sees the new value as soon as this case finishes.
                    LongValueProto msg = Client.Instance.DeserializeMsg<LongValueProto>(protoMsg) as LongValueProto;
                    // Logged with Unity's Debug.LogError rather than DebugLog.DebugOnlyLog, so it
                    // shows at error level in the Unity log.
                    Debug.LogError("S2C_UC_CharacterCreateTime msg = " + msg.value.ToString());
                    GameData.Instance.characterCreateTime = msg.value;
                    break;
                }
                case MessageType.S2C_JetLag:
                {
                    // The time offset arrives as a whole number of hours in IntValueProto.
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    Debug.LogError("S2C_JetLag msg = " + msg.value.ToString());
                    // The hour count is scaled by GameTimeManager.One_Hour and stored in the
                    // static Jetlag field, replacing the previous value rather than adding to it.
                    // A value of 8 stores 8 * One_Hour, a value of -5 stores -5 * One_Hour, and 0
                    // clears the offset.
                    GameTimeManager.Jetlag = msg.value * GameTimeManager.One_Hour;
                    break;
                }
                case MessageType.S2C_SOCIAL_RELATION:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_RELATION");
                    // No payload is read; Handle_SOCIAL_RELATION is called without arguments.
                    NetReceiverHandler.instance.Handle_SOCIAL_RELATION();
                    break;
                }
                case MessageType.S2C_SOCIAL_OTHER_PLAYER_DETAIL:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_OTHER_PLAYER_DETAIL");
                    FriendDetailResponseProto msg = Client.Instance.DeserializeMsg<FriendDetailResponseProto>(protoMsg) as FriendDetailResponseProto;
                    // Another player's detail is converted by S2C_Build_PlayerDetailResponse.
                    NetReceiverHandler.instance.Handle_SocialPlayerDetail(ClientClass.S2C_Build_PlayerDetailResponse(msg));
                    break;
                }
                case MessageType.S2C_SOCIAL_RECENTLY_PLAYED:
                {
                    // Empty case with no log, so recently played data is not processed here.
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_ADDED:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_ADDED");
                    BriefPlayerProto msg = Client.Instance.DeserializeMsg<BriefPlayerProto>(protoMsg) as BriefPlayerProto;
                    // BriefPlayerProto and S2C_Build_BriefPlayer are shared with
                    // S2C_SOCIAL_FRIEND_GET_REQ; the two cases differ only in their handler.
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_ADDED(ClientClass.S2C_Build_BriefPlayer(msg));
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_SEND_REQ:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_SEND_REQ");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The friend-request send result is a single integer passed unchanged.
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_SEND_REQ(msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_ACCEPT:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_ACCEPT");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    // VariableValueProto gives an id and a value. The value is narrowed with an
                    // explicit (int) cast here, and in the friend reject, remove and level-change
                    // cases, the comrade equivalents and S2C_ITEM_NUM_CHANGE. If value is a wider
                    // integer type, C#'s default unchecked context makes an out-of-range value
                    // wrap around instead of throwing.
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_ACCEPT(msg.id, (int)msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_REJECT:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_REJECT");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_REJECT(msg.id, (int)msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_REMOVE:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_REMOVE");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_REMOVE(msg.id, (int)msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_ENTERED:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_ENTERED");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // Friend entered and left both carry only the friend's integer identifier and
                    // go to separate handlers.
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_ENTERED(msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_LEFT:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_LEFT");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_LEFT(msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_LEVEL_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_LEVEL_CHANGE");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    // For a level change, id names the friend and the cast value is the level
                    // passed to the handler.
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_LEVEL_CHANGE(msg.id, (int)msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_RECOMMEND_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_RECOMMEND_LIST");
                    BriefPlayersProto msg = Client.Instance.DeserializeMsg<BriefPlayersProto>(protoMsg) as BriefPlayersProto;
                    // A list of brief players is converted by S2C_Build_BriefPlayers, the list
                    // version of the builder used for a single friend.
                    NetReceiverHandler.instance.Handle_SSOCIAL_FRIEND_RECOMMEND_LIST(ClientClass.S2C_Build_BriefPlayers(msg));
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_GET_REQ:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_GET_REQ");
                    BriefPlayerProto msg = Client.Instance.DeserializeMsg<BriefPlayerProto>(protoMsg) as BriefPlayerProto;
                    // Same proto and builder as S2C_SOCIAL_FRIEND_ADDED; here the converted player
                    // goes to Handle_SOCIAL_FRIEND_GET_REQ.
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_GET_REQ(ClientClass.S2C_Build_BriefPlayer(msg));
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_REJECT_ALL:
                {
                    // Only logged. The comrade counterpart, S2C_SOCIAL_COMRADE_REJECT_ALL, is
                    // deserialized and handled.
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_REJECT_ALL ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_SOCIAL_FRIEND_DELETE:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_FRIEND_DELETE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The deleted friend is identified by one integer.
                    NetReceiverHandler.instance.Handle_SOCIAL_FRIEND_DELETE(msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_EVENT_INFOS:
                {
                    // The comrade event-info and comrade-added types are log-only; their payloads
                    // are never read.
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_EVENT_INFOS ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_ADDED:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_ADDED ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_SEND_REQ:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_SEND_REQ");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The comrade cases from here to S2C_SOCIAL_COMRADE_LEVEL_CHANGE use the same
                    // proto shapes as the friend cases but call the comrade handlers.
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_SEND_REQ(msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_ACCEPT:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_ACCEPT");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_ACCEPT(msg.id, (int)msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_REJECT:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_REJECT");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_REJECT(msg.id, (int)msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_REMOVE:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_REMOVE");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_REMOVE(msg.id, (int)msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_ENTERED:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_ENTERED");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_ENTERED(msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_LEFT:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_LEFT");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_LEFT(msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_LEVEL_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_LEVEL_CHANGE");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_LEVEL_CHANGE(msg.id, (int)msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_RECOMMEND_LIST:
                {
                    // Comrade recommend-list and get-request types are log-only, unlike their
                    // friend counterparts.
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_RECOMMEND_LIST ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_GET_REQ:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_GET_REQ ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_REJECT_ALL:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_REJECT_ALL");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // Carries one integer that is passed to the handler unchanged.
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_REJECT_ALL(msg.value);
                    break;
                }
                case MessageType.S2C_SOCIAL_COMRADE_RESET_EVENT_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_SOCIAL_COMRADE_RESET_EVENT_INFO");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The comrade event-info reset carries one integer, passed unchanged.
                    NetReceiverHandler.instance.Handle_SOCIAL_COMRADE_RESET_EVENT_INFO(msg.value);
                    break;
                }
                case MessageType.S2C_MAIL_NUM_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_MAIL_NUM_CHANGE");
                    MailNumProto msg = Client.Instance.DeserializeMsg<MailNumProto>(protoMsg) as MailNumProto;
                    // Live mail count updates reuse the login-time conversion in
                    // S2C_Build_MailNum.
                    NetReceiverHandler.instance.Handle_MAIL_NUM_CHANGE(ClientClass.S2C_Build_MailNum(msg));
                    break;
                }
                case MessageType.S2C_MAIL_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_MAIL_LIST");
                    MailListProto msg = Client.Instance.DeserializeMsg<MailListProto>(protoMsg) as MailListProto;
                    // The mailbox list is converted by S2C_Build_MailList, and a single mail by
                    // S2C_Build_Mail in the next case.
                    NetReceiverHandler.instance.Handle_MAIL_LIST(ClientClass.S2C_Build_MailList(msg));
                    break;
                }
                case MessageType.S2C_MAIL_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_MAIL_INFO");
                    MailProto msg = Client.Instance.DeserializeMsg<MailProto>(protoMsg) as MailProto;
                    NetReceiverHandler.instance.Handle_MAIL_INFO(ClientClass.S2C_Build_Mail(msg));
                    break;
                }
                case MessageType.S2C_MAIL_GOTTEN:
                {
                    DebugLog.DebugOnlyLog("S2C_MAIL_GOTTEN");
                    MailGottenProto msg = Client.Instance.DeserializeMsg<MailGottenProto>(protoMsg) as MailGottenProto;
                    // The builder for collected mail is named S2C_BuildMailGottenResult, without
                    // an underscore after S2C.
                    NetReceiverHandler.instance.Handle_MAIL_GOTTEN(ClientClass.S2C_BuildMailGottenResult(msg));
                    break;
                }
                case MessageType.S2C_MAIL_REMOVE:
                {
                    DebugLog.DebugOnlyLog("S2C_MAIL_REMOVE");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    // Here msg.value is passed without the (int) cast that the social cases apply,
                    // so Handle_MAIL_REMOVE gets the field in its declared type.
                    NetReceiverHandler.instance.Handle_MAIL_REMOVE(msg.id, msg.value);
                    break;
                }
                case MessageType.S2C_MAIL_SEND:
                {
                    DebugLog.DebugOnlyLog("S2C_MAIL_SEND");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The send result is a single integer.
                    NetReceiverHandler.instance.Handle_MAIL_SEND(msg.value);
                    break;
                }
                case MessageType.S2C_MAIL_REMOVE_ALL_READED:
                {
                    DebugLog.DebugOnlyLog("S2C_MAIL_REMOVE_ALL_READED");
                    IntIntProto msg = Client.Instance.DeserializeMsg<IntIntProto>(protoMsg) as IntIntProto;
                    // Two integers from IntIntProto are passed in field order, intValue1 then
                    // intValue2.
                    NetReceiverHandler.instance.Handle_MAIL_REMOVE_ALL_READED(msg.intValue1, msg.intValue2);
                    break;
                }
                case MessageType.S2C_MAIL_OPEN_ALL:
                {
                    DebugLog.DebugOnlyLog("S2C_MAIL_OPEN_ALL");

                    // The raw OneKeyOpenMaisProto goes to the handler with no ClientClass
                    // conversion, so the handler depends directly on that proto's field layout.
                    OneKeyOpenMaisProto msg = Client.Instance.DeserializeMsg<OneKeyOpenMaisProto>(protoMsg) as OneKeyOpenMaisProto;
                    NetReceiverHandler.instance.Handle_Mail_Open_All(msg);
                    break;
                }
                case MessageType.S2C_STORE_CARDBAG:
                {
                    DebugLog.DebugOnlyLog("S2C_STORE_CARDBAG");
                    StoreProto msg = Client.Instance.DeserializeMsg<StoreProto>(protoMsg) as StoreProto;
                    // The card-bag store and the item store share StoreProto and S2C_Build_Store;
                    // only the handler distinguishes them.
                    NetReceiverHandler.instance.Handle_STORE_CARDBAG(ClientClass.S2C_Build_Store(msg));
                    break;
                }
                case MessageType.S2C_STORE_ITEM:
                {
                    DebugLog.DebugOnlyLog("S2C_STORE_ITEM");
                    StoreProto msg = Client.Instance.DeserializeMsg<StoreProto>(protoMsg) as StoreProto;
                    NetReceiverHandler.instance.Handle_STORE_ITEM(ClientClass.S2C_Build_Store(msg));
                    break;
                }
                case MessageType.S2C_STORE_CARDBAG_DRAWED:
                {
                    DebugLog.DebugOnlyLog("S2C_STORE_CARDBAG_DRAWED");
                    StoreBuyCardBagResultProto msg = Client.Instance.DeserializeMsg<StoreBuyCardBagResultProto>(protoMsg) as StoreBuyCardBagResultProto;
                    // The card-bag draw result is converted by S2C_Build_StoreCardDrawed.
                    NetReceiverHandler.instance.Handle_STORE_CARDBAG_DRAWED(ClientClass.S2C_Build_StoreCardDrawed(msg));
                    break;
                }
                case MessageType.S2C_STORE_BUY_ITEM:
                {
                    // Only logged; the payload of this type is not read.
                    DebugLog.DebugOnlyLog("S2C_STORE_BUY_ITEM 这货没了");
             
                    break; 
                }
                case MessageType.S2C_STORE_EXCHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_STORE_EXCHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The exchange result is a single integer passed unchanged.
                    NetReceiverHandler.instance.Handle_STORE_EXCHANGE(msg.value);
                    break; 
                }
                case MessageType.S2C_STORE_REFRESH:
                {
                    DebugLog.DebugOnlyLog("S2C_STORE_REFRESH");
                    StoreProductRefreshProto msg = Client.Instance.DeserializeMsg<StoreProductRefreshProto>(protoMsg) as StoreProductRefreshProto;
                    // Product refresh data is converted by S2C_Build_StoreProductRefresh.
                    NetReceiverHandler.instance.Handle_STORE_REFRESH(ClientClass.S2C_Build_StoreProductRefresh(msg));
                    break; 
                }
                case MessageType.S2C_STORE_MYSTERY_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_STORE_MYSTERY_INFO");
                    MysteryStoreProto msg = Client.Instance.DeserializeMsg<MysteryStoreProto>(protoMsg) as MysteryStoreProto;
                    // The mystery store's info, buy result and refresh result each have their own
                    // proto and builder and go to separate handlers.
                    NetReceiverHandler.instance.Handle_MYSTERY_INFO(ClientClass.S2C_Build_MysteryStore(msg));
                    break; 
                }
                case MessageType.S2C_STORE_MYSTERY_BUY:
                {
                   DebugLog.DebugOnlyLog("S2C_STORE_MYSTERY_BUY");
                   MysteryStoreBuyResultProto msg = Client.Instance.DeserializeMsg<MysteryStoreBuyResultProto>(protoMsg) as MysteryStoreBuyResultProto;
                   NetReceiverHandler.instance.Handle_MYSTERY_BUY_RESULT(ClientClass.S2C_Build_MysteryStoreBuyResult(msg));
                    break; 
                }
                case MessageType.S2C_STORE_MYSTERY_REFRESH:
                {
                   DebugLog.DebugOnlyLog("S2C_STORE_MYSTERY_REFRESH");
                   MysteryStoreRefreshResultProto msg = Client.Instance.DeserializeMsg<MysteryStoreRefreshResultProto>(protoMsg) as MysteryStoreRefreshResultProto;
                   NetReceiverHandler.instance.Handle_MYSTERY_REFRESH_RESULT(ClientClass.S2C_Build_MysteryRefreshResult(msg));
                    break; 
                }
                case MessageType.S2C_ITEM_NUM_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_ITEM_NUM_CHANGE");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto>(protoMsg) as VariableValueProto;
                    // Item count changes pass the item id and the count, narrowed to int by the
                    // same explicit cast used in the social cases.
                    NetReceiverHandler.instance.Handle_ITEM_NUM_CHANGE(msg.id, (int)msg.value);
                    break; 
                }
                case MessageType.S2C_ITEM_USE:
                {
                    DebugLog.DebugOnlyLog("S2C_ITEM_USE");
                    ItemUseResultProto msg = Client.Instance.DeserializeMsg<ItemUseResultProto>(protoMsg) as ItemUseResultProto;
                    // Item use and item sale results are converted by separate builders; the sale
                    // builder is named without an underscore after S2C.
                    NetReceiverHandler.instance.Handle_ITEM_USE(ClientClass.S2C_Build_ItemUseResult(msg));
                    break; 
                }
                case MessageType.S2C_ITEM_SOLD:
                {   
                    DebugLog.DebugOnlyLog("S2C_ITEM_SOLD");
                    ItemSoldResultProto msg = Client.Instance.DeserializeMsg<ItemSoldResultProto>(protoMsg) as ItemSoldResultProto;
                    NetReceiverHandler.instance.Handle_ITEM_SOLD(ClientClass.S2C_BuildItemSoldResult(msg));
                    break; 
                }
                case MessageType.S2C_CONTSIGN:
                {
                    DebugLog.DebugOnlyLog("S2C_CONTSIGN");
                    ContSignProto msg = Client.Instance.DeserializeMsg<ContSignProto>(protoMsg) as ContSignProto;
                    // Sign-in state is converted by S2C_Build_ContSign, and the sign result by
                    // S2C_Build_ContSignResponse.
                    NetReceiverHandler.instance.Handle_CONTSIGN(ClientClass.S2C_Build_ContSign(msg));
                    break; 
                }
                case MessageType.S2C_CONTSIGN_SIGN:
                {
                    DebugLog.DebugOnlyLog("S2C_CONTSIGN_SIGN ProtoMsg");
                    ContSignResponseProto msg = Client.Instance.DeserializeMsg<ContSignResponseProto>(protoMsg) as ContSignResponseProto;
                    NetReceiverHandler.instance.Handle_ContSign_Sign(ClientClass.S2C_Build_ContSignResponse(msg));
                    break; 
                }
                case MessageType.S2C_CONTSIGN_RESET:
                {
                    DebugLog.DebugOnlyLog("S2C_CONTSIGN_RESET");
                    IntIntProto msg = Client.Instance.DeserializeMsg<IntIntProto>(protoMsg) as IntIntProto;
                    // A sign-in reset carries two integers, passed in field order.
                    NetReceiverHandler.instance.Handle_ContSign_Reset(msg.intValue1, msg.intValue2);
                    break; 
                }
                case MessageType.S2C_INVITATION:
                {
                    // The four invitation types from here through S2C_INVITATION_NUM_CHANGE are
                    // log-only and never deserialize their payload.
                    DebugLog.DebugOnlyLog("S2C_INVITATION ProtoMsg REMOVED");
                    break; 
                }
                case MessageType.S2C_INVITATION_SET_REFEREE:
                {
                    DebugLog.DebugOnlyLog("S2C_INVITATION_SET_REFEREE ProtoMsg REMOVED");
                    break; 
                }
                case MessageType.S2C_INVITATION_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_INVITATION_REWARD ProtoMsg REMOVED");
                    break; 
                }
                case MessageType.S2C_INVITATION_NUM_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_INVITATION_NUM_CHANGE ProtoMsg REMOVED");
                    break; 
                }
                case MessageType.S2C_COUPON_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_COUPON_REWARD");

                    // The coupon reward is converted by S2C_Build_CouponReward.
                    var msg = Client.Instance.DeserializeMsg<CouponRewardProto >(protoMsg) as CouponRewardProto;
                    NetReceiverHandler.instance.Handle_COUPON_REWARD(ClientClass.S2C_Build_CouponReward(msg));
                    break; 
                }
                case MessageType.S2C_RECHARGE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_RECHARGE_INFO");
                    RechargeStaticInfoProto msg = Client.Instance.DeserializeMsg<RechargeStaticInfoProto >(protoMsg) as RechargeStaticInfoProto;
                    // Static recharge info and the recharge reward are converted separately; the
                    // running recharge total in the next case is a plain int.
                    NetReceiverHandler.instance.Handle_RECHARGE_STATIC(ClientClass.S2C_Build_RechargeStaticInfo(msg));
                    break;
                }
                case MessageType.S2C_RECHARGE_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_RECHARGE_REWARD");
                    RechargeRewardProto msg = Client.Instance.DeserializeMsg<RechargeRewardProto >(protoMsg) as RechargeRewardProto;
                    NetReceiverHandler.instance.Handle_RECHARGE_REWARD(ClientClass.S2C_Build_RechargeReward(msg));
                    break;
                }
                case MessageType.S2C_RECHARGE_TOTALRECHARGE_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_RECHARGE_TOTALRECHARGE_CHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto >(protoMsg) as IntValueProto;
                    // The new recharge total is a single integer passed unchanged.
                    NetReceiverHandler.instance.Handle_RECHARGE_TOTALCHARGE_CHANGE(msg.value);
                    break;
                }
                case MessageType.S2C_ORDER_CREATE:
                {
                    DebugLog.DebugOnlyLog("S2C_ORDER_CREATE");
                    // Order creation returns one string, which goes to Handle_ORDER_CREATE without
                    // parsing.
                    var msg = Client.Instance.DeserializeMsg<StringValueProto >(protoMsg) as StringValueProto;
                    NetReceiverHandler.instance.Handle_ORDER_CREATE(msg.value);
                    break;
                }
                case MessageType.S2C_RECEIPT_VALIDATING:
                {
                    // Deserialized before logging so that the validation status code appears in
                    // the log line.
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    DebugLog.DebugOnlyLog("S2C_RECEIPT_VALIDATING msg = " + msg.value.ToString());
                    NetReceiverHandler.instance.Handle_RECEIPT_VALIDATING(msg.value);
                    break;
                }
                case MessageType.S2C_FINISH_PURCHASE:
                {
                    DebugLog.DebugOnlyLog("S2C_FINISH_PURCHASE");
                    // Purchase completion carries one string, passed unchanged to
                    // Handle_FINISH_PURCHASE.
                    var msg = Client.Instance.DeserializeMsg<StringValueProto >(protoMsg) as StringValueProto;
                    NetReceiverHandler.instance.Handle_FINISH_PURCHASE(msg.value);
                    break;
                }
                case MessageType.S2C_TALKING_DATA_ON_REWARD:
                {
                    // The reward, purchase and charge-success cases log at warning level through
                    // UnityEngine.Debug; the on-event case below writes no log line.
                    UnityEngine.Debug.LogWarning("S2C_TALKING_DATA_ON_REWARD");
                    TalkingDataOnRewardProto msg = Client.Instance.DeserializeMsg<TalkingDataOnRewardProto>(protoMsg) as TalkingDataOnRewardProto;
                    NetReceiverHandler.instance.Handle_TalkingData_Reward(ClientClass.S2C_Build_TalkingDataOnReward(msg));
                    break;
                }
                case MessageType.S2C_TALKING_DATA_ON_PURCHASE:
                {
                    UnityEngine.Debug.LogWarning("S2C_TALKING_DATA_ON_PURCHASE");
                    TalkingDataOnPurchaseProto msg = Client.Instance.DeserializeMsg<TalkingDataOnPurchaseProto>(protoMsg) as TalkingDataOnPurchaseProto;
                    NetReceiverHandler.instance.Handle_TalkingData_OnPurchase(ClientClass.S2C_BuildTalkingDataOnPurchase(msg));
                    break;
                }
                case MessageType.S2C_TALKING_DATA_CHARGE_SUCCESS:
                {
                    UnityEngine.Debug.LogWarning("S2C_TALKING_DATA_CHARGE_SUCCESS");
                    TalkingDataChargeSuccessProto msg = Client.Instance.DeserializeMsg<TalkingDataChargeSuccessProto>(protoMsg) as TalkingDataChargeSuccessProto;
                    NetReceiverHandler.instance.Handle_TalkingData_OnChargeSuccess(ClientClass.S2C_BuildTalkingDataChargeSuccess(msg));
                    break;
                }
                case MessageType.S2C_TALKING_DATA_ON_EVENT:
                {
                    // The only case in this group without any log line, so these messages leave no
                    // trace in the log before the handler runs.
                    TalkingDataOnEventProto msg = Client.Instance.DeserializeMsg<TalkingDataOnEventProto>(protoMsg) as TalkingDataOnEventProto;
                    NetReceiverHandler.instance.Handle_TalkingData_OnEvent(ClientClass.S2C_BuildTalkingDataOnEvent(msg));
                    break;
                }
                case MessageType.S2C_ENDBATTLE_SKILL:
                {
                    UnityEngine.Debug.LogWarning("S2C_ENDBATTLE_SKILL");
                                
                    // The raw EndBattleSkillResponseProto goes to the handler without ClientClass
                    // conversion.
                    var msg = Client.Instance.DeserializeMsg<EndBattleSkillResponseProto>(protoMsg) as EndBattleSkillResponseProto;
                    NetReceiverHandler.instance.HandleEndBattleSkillResponse(msg);
                    break;
                }
                case MessageType.S2C_ACTIVITY_GET_RANK_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_GET_RANK_INFO");
                    ActivityRankProto msg = Client.Instance.DeserializeMsg<ActivityRankProto>(protoMsg) as ActivityRankProto;
                    // Activity rank info is converted by S2C_BuildActivityGetRankInfo.
                    NetReceiverHandler.instance.HandleActivityGetRankInfo(ClientClass.S2C_BuildActivityGetRankInfo(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_GET_FOUNDATION_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_GET_FOUNDATION_INFO");
                    ActivityFoundationProto msg = Client.Instance.DeserializeMsg<ActivityFoundationProto>(protoMsg) as ActivityFoundationProto;
                    // ActivityFoundationProto and S2C_BuildActivityFoundationInfo are also used by
                    // S2C_ACTIVITY_FOUNDATION_BUY, which calls HandActivityFoundationProto
                    // instead.
                    NetReceiverHandler.instance.HandleActivityFoundationInfo(ClientClass.S2C_BuildActivityFoundationInfo(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_GET_FOUNDATIONNUM_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_GET_FOUNDATIONNUM_INFO");
                    ActivityFoundationNumProto msg = Client.Instance.DeserializeMsg<ActivityFoundationNumProto>(protoMsg) as ActivityFoundationNumProto;
                    NetReceiverHandler.instance.HandleActivityFoundationNumProto(ClientClass.S2C_BuildActivityFoundationNumProto(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_FOUNDATION_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_FOUNDATION_GET_REWARD");
                    // The foundation reward and the foundation-number reward both arrive as
                    // ActivityUpgradeGetRewardResultProto but use different builders and handlers.
                    // S2C_ACTIVITY_UPGRADE_GET_REWARD uses this same builder.
                    ActivityUpgradeGetRewardResultProto msg = Client.Instance.DeserializeMsg<ActivityUpgradeGetRewardResultProto>(protoMsg) as ActivityUpgradeGetRewardResultProto;
                    NetReceiverHandler.instance.HandleActivityUpgradeGetRewardResultProto(ClientClass.S2C_BuildActivityUpgradeGetRewardResult(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_FOUNDATIONNUM_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_FOUNDATIONNUM_GET_REWARD");
                    ActivityUpgradeGetRewardResultProto msg = Client.Instance.DeserializeMsg<ActivityUpgradeGetRewardResultProto>(protoMsg) as ActivityUpgradeGetRewardResultProto;
                    // Same proto as the previous case, converted here by
                    // S2C_BuildUgradeGetRewardResult and handled by
                    // HandleActivityUpgradeGetRewardResultPro.
                    NetReceiverHandler.instance.HandleActivityUpgradeGetRewardResultPro(ClientClass.S2C_BuildUgradeGetRewardResult(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_FOUNDATION_BUY:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_FOUNDATION_BUY");
                    ActivityFoundationProto msg = Client.Instance.DeserializeMsg<ActivityFoundationProto>(protoMsg) as ActivityFoundationProto;
                    // A buy response converted with the same builder as the foundation info case;
                    // only the handler differs.
                    NetReceiverHandler.instance.HandActivityFoundationProto(ClientClass.S2C_BuildActivityFoundationInfo(msg));
                    break;
                }
                //许愿屋
                case MessageType.S2C_WISH_ITEM:
                {
                    UnityEngine.Debug.LogWarning("S2C_WISH_ITEM");
                                
                    // The wish result is converted by S2C_BuildWishResponse and logged at warning
                    // level.
                    var msg = Client.Instance.DeserializeMsg<WishResponseProto>(protoMsg) as WishResponseProto;
                    NetReceiverHandler.instance.Handle_WishResponse(ClientClass.S2C_BuildWishResponse(msg));
                    break;
                }
                case MessageType.S2C_WISH_RANK:
                {
                    UnityEngine.Debug.LogWarning("S2C_WISH_RANK");
                    WishRankProto msg = Client.Instance.DeserializeMsg<WishRankProto >(protoMsg) as WishRankProto;
                    // Wish ranking arrives as WishRankProto and is converted into a detail list by
                    // S2C_BuildWishRankDetailList.
                    NetReceiverHandler.instance.Handle_WishRank(ClientClass.S2C_BuildWishRankDetailList(msg));
                    break;
                }
                //符文
                case MessageType.S2C_RULE_UP:
                {
                    DebugLog.DebugOnlyLog("S2C_RULE_UP");
                    RuleUpLevelResponseProto msg = Client.Instance.DeserializeMsg<RuleUpLevelResponseProto >(protoMsg) as RuleUpLevelResponseProto;
                    // Level-up responses for the two upgrade tracks use RuleUpLevelResponseProto
                    // and RealmUpLevelResponseProto, each with its own builder.
                    NetReceiverHandler.instance.Handle_RuleUp(ClientClass.S2C_BuildRuleLevelResponse(msg));
                    break;
                }
                case MessageType.S2C_REALM_UP:
                {
                    DebugLog.DebugOnlyLog("S2C_REALM_UP");
                    RealmUpLevelResponseProto msg = Client.Instance.DeserializeMsg<RealmUpLevelResponseProto >(protoMsg) as RealmUpLevelResponseProto;
                    NetReceiverHandler.instance.Handle_RealmUp(ClientClass.S2C_BuildRealmUpResponse(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_MYRETINUE_ON:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_MYRETINUE_ON");
                    // The four retinue on/off and weapon on/off cases use response types without
                    // the Proto suffix. Each has its own builder and handler, and each logs at
                    // warning level.
                    RetinueMyRetinueOnResponse msg = Client.Instance.DeserializeMsg<RetinueMyRetinueOnResponse>(protoMsg) as RetinueMyRetinueOnResponse;
                    NetReceiverHandler.instance.Handle_RetinueMyRetinue_On(ClientClass.S2C_BuildRetinueMyRetinueOn(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_MYRETINUE_OFF:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_MYRETINUE_OFF");
                    RetinueMyRetinueOffResponse msg = Client.Instance.DeserializeMsg<RetinueMyRetinueOffResponse>(protoMsg) as RetinueMyRetinueOffResponse;
                    NetReceiverHandler.instance.Handle_RetinueMyRetinue_Off(ClientClass.S2C_BuildRetinueMyRetinueOff(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_MYWEAPON_ON:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_MYWEAPON_ON");
                    RetinueMyWeaponOnResponse msg = Client.Instance.DeserializeMsg<RetinueMyWeaponOnResponse>(protoMsg) as RetinueMyWeaponOnResponse;
                    NetReceiverHandler.instance.Handle_RetinueMyWeapon_On(ClientClass.S2C_BuildRetinueMyWeaponOn(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_MYWEAPON_OFF:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_MYWEAPON_OFF");
                    RetinueMyWeaponOffResponse msg = Client.Instance.DeserializeMsg<RetinueMyWeaponOffResponse>(protoMsg) as RetinueMyWeaponOffResponse;
                    NetReceiverHandler.instance.Handle_RetinueMyWeapon_Off(ClientClass.S2C_BuildRetinueMyWeaponOff(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_RANKUP:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_RANKUP");
                    RetinueRankUpResponseProto msg = Client.Instance.DeserializeMsg<RetinueRankUpResponseProto>(protoMsg) as RetinueRankUpResponseProto;
                    // Rank-up, star-up, level-up and S2C_RETINUEAWAKE all call the overloaded
                    // S2C_BuildRetinueChange. The overload is chosen by the proto's static type,
                    // so adding a new change proto needs a new overload.
                    NetReceiverHandler.instance.Handle_Retinue_RankUp(ClientClass.S2C_BuildRetinueChange(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_RUNESINLAY:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_RUNESINLAY");
                    RetinueRunesInlayResponseProto msg = Client.Instance.DeserializeMsg<RetinueRunesInlayResponseProto>(protoMsg) as RetinueRunesInlayResponseProto;
                    NetReceiverHandler.instance.Handle_Retinue_RunesInLay(ClientClass.S2C_BuildRetinueRunesInLay(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_STARUP:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_STARUP");
                    RetinueStarUpResponseProto msg = Client.Instance.DeserializeMsg<RetinueStarUpResponseProto>(protoMsg) as RetinueStarUpResponseProto;
                    NetReceiverHandler.instance.Handle_Retinue_StarUp(ClientClass.S2C_BuildRetinueChange(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_LEVELUP:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_LEVELUP");
                    RetinueLevelUpResponseProto msg = Client.Instance.DeserializeMsg<RetinueLevelUpResponseProto>(protoMsg) as RetinueLevelUpResponseProto;
                    NetReceiverHandler.instance.Handle_RetinueLevelUp(ClientClass.S2C_BuildRetinueChange(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_INBATTLE:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_INBATTLE");
                    RetinueInBattleResponseProto msg = Client.Instance.DeserializeMsg<RetinueInBattleResponseProto>(protoMsg) as RetinueInBattleResponseProto;
                    // The battle-participation response is converted by
                    // S2C_BuildRetinueInBattleResponse.
                    NetReceiverHandler.instance.Handle_RetinueInBattle(ClientClass.S2C_BuildRetinueInBattleResponse(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_COMPOSE:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_COMPOSE");
                    RetinueComposeResponseProto msg = Client.Instance.DeserializeMsg<RetinueComposeResponseProto>(protoMsg) as RetinueComposeResponseProto;
                    // Retinue compose, weapon compose and rune compose are three separate results
                    // with their own protos and builders.
                    NetReceiverHandler.instance.Handle_RetinueCompose(ClientClass.S2C_BuildRetinueCompose(msg));
                    break;
                }
                case MessageType.S2C_WEAPON_COMPOSE:
                {
                    UnityEngine.Debug.LogWarning("S2C_WEAPON_COMPOSE");
                    WeaponComposeResultProto msg = Client.Instance.DeserializeMsg<WeaponComposeResultProto>(protoMsg) as WeaponComposeResultProto;
                    NetReceiverHandler.instance.Handle_WeaponCompose(ClientClass.S2C_BuildWeaponComposeResult(msg));
                    break;
                }
                case MessageType.S2C_RUNE_COMPOSE:
                {
                    UnityEngine.Debug.LogWarning("S2C_RUNE_COMPOSE");
                    RuleComposeResultProto msg = Client.Instance.DeserializeMsg<RuleComposeResultProto>(protoMsg) as RuleComposeResultProto;
                    // The rune compose result is typed as RuleComposeResultProto and converted by
                    // S2C_BuildRuneComposeResult.
                    NetReceiverHandler.instance.Handle_RuneCompose(ClientClass.S2C_BuildRuneComposeResult(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_LEVEL_EXPERIENCE_CHANGE:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_LEVEL_EXPERIENCE_CHANGE");
                    RetinueExpChangeProto msg = Client.Instance.DeserializeMsg<RetinueExpChangeProto>(protoMsg) as RetinueExpChangeProto;
                    // Retinue experience changes are converted by S2C_BuildRetinueExpInfo.
                    NetReceiverHandler.instance.Handle_RetinueLevelExpChange(ClientClass.S2C_BuildRetinueExpInfo(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_INLAY_ONEKEY:
                {
                    UnityEngine.Debug.LogWarning("S2C_RETINUE_INLAY_ONEKEY");
                    RetinueInlayOneKeyResponseProto msg = Client.Instance.DeserializeMsg<RetinueInlayOneKeyResponseProto>(protoMsg) as RetinueInlayOneKeyResponseProto;
                    // The one-key inlay result for retinues is converted by
                    // S2C_BuildRetinueInLayOneKey.
                    NetReceiverHandler.instance.Handle_RetinueInLayOneKey(ClientClass.S2C_BuildRetinueInLayOneKey(msg));
                    break;
                }
                case MessageType.S2C_RETINUE_DRAWCARD:
                {
                    DebugLog.DebugOnlyLog("S2C_RETINUE_DRAWCARD");
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The retinue draw result is a single integer passed unchanged, unlike
                    // S2C_DRAWCARD below, which carries a full response.
                    NetReceiverHandler.instance.Handle_Retinue_DrawCard(msg.value);           
                    break;
                }
                case MessageType.S2C_DRAWCARD:
                {
                    UnityEngine.Debug.LogWarning("S2C_DRAWCARD");
                    DrawCardResponseProto msg = Client.Instance.DeserializeMsg<DrawCardResponseProto>(protoMsg) as DrawCardResponseProto;
                    // The full draw response is converted by S2C_BuildDrawCardResponse.
                    NetReceiverHandler.instance.Handle_DrawCard(ClientClass.S2C_BuildDrawCardResponse(msg));
                    break;
                }
                case MessageType.S2C_STOREENTER:
                {
                    UnityEngine.Debug.LogWarning("S2C_STOREENTER");
                    EnterStoreResponseProto msg = Client.Instance.DeserializeMsg<EnterStoreResponseProto>(protoMsg) as EnterStoreResponseProto;
                    // The store-entry response is converted by S2C_BuildEnterStoreResponse.
                    NetReceiverHandler.instance.Handle_StoreEnter(ClientClass.S2C_BuildEnterStoreResponse(msg));
                    break;
                }
                case MessageType.S2C_TALENT_CREATE:
                {
                    UnityEngine.Debug.LogWarning("S2C_TALENT_CREATE");
                    TalentCreateResponseProto msg = Client.Instance.DeserializeMsg<TalentCreateResponseProto>(protoMsg) as TalentCreateResponseProto;
                    // Talent create, level-up and remove each have a response proto and builder.
                    // The level-up type is spelled S2C_TATLENT_LEVELUP.
                    NetReceiverHandler.instance.Handle_Talent_Create(ClientClass.S2C_BuildTalentCreateResponse(msg));
                    break;
                }
                case MessageType.S2C_TATLENT_LEVELUP:
                {
                    UnityEngine.Debug.LogWarning("S2C_TATLENT_LEVELUP");
                    TalentLevelupResponseProto msg = Client.Instance.DeserializeMsg<TalentLevelupResponseProto>(protoMsg) as TalentLevelupResponseProto;
                    NetReceiverHandler.instance.Handle_Talent_Levelup(ClientClass.S2C_BuildTalentLevelUpResponse(msg));
                    break;
                }
                case MessageType.S2C_TALENT_REMOVE:
                {
                    UnityEngine.Debug.LogWarning("S2C_TALENT_REMOVE");
                    TalentRemoveResponseProto msg = Client.Instance.DeserializeMsg<TalentRemoveResponseProto>(protoMsg) as TalentRemoveResponseProto;
                    NetReceiverHandler.instance.Handle_Talent_Remove(ClientClass.S2C_BuildTalentRemoveResponse(msg));
                    break;
                }
                case MessageType.S2C_DIAMOND_CHANGE:
                {
                    UnityEngine.Debug.LogWarning("S2C_DIAMOND_CHANGE");
                    DiamandChangeProto msg = Client.Instance.DeserializeMsg<DiamandChangeProto>(protoMsg) as DiamandChangeProto;
                    // Only the diamand field of DiamandChangeProto is passed on. This is a
                    // separate path from S2C_HUMAN_DIAMOND_CHANGE, which uses IntValueProto and
                    // Handle_HUMAN_DIAMOND_CHANGE.
                    NetReceiverHandler.instance.Handle_DiamondChange(msg.diamand);
                    break;
                }
                case MessageType.S2C_ARENAATOKEN:
                {
                    UnityEngine.Debug.LogWarning("S2C_ARENAATOKEN");
                    ArenaTokenChangeProto msg = Client.Instance.DeserializeMsg<ArenaTokenChangeProto>(protoMsg) as ArenaTokenChangeProto;
                    // Arena and damage token totals are single fields taken from their own change
                    // protos.
                    NetReceiverHandler.instance.Handle_ArenaTokenChange(msg.arenaToken);
                    break;
                }
                case MessageType.S2C_DAMAGETOKEN:
                {
                    UnityEngine.Debug.LogWarning("S2C_DAMAGETOKEN");
                    DamageTokenChangeProto msg = Client.Instance.DeserializeMsg<DamageTokenChangeProto>(protoMsg) as DamageTokenChangeProto;
                    NetReceiverHandler.instance.Handle_DamageTokenChange(msg.damageToken);
                    break;
                }
                case MessageType.S2C_DEATHTOKEN:
                {
                    // Empty case with no log; only Handle_SERVER_MSG runs for this type.
                    break;
                }
                case MessageType.S2C_MYSTERYSTONEORIGINAL:
                {
                    Debug.LogWarning("S2C_MYSTERYSTONEORIGINAL ERROR 不应该再受到这条协议");
                    // Despite the warning-level log, the payload is still deserialized and the
                    // mysteryStoneOriginal count is passed to Handle_MysteryStoneNumChange.
                    MysteryStoneOriginalChangeProto msg = Client.Instance.DeserializeMsg<MysteryStoneOriginalChangeProto>(protoMsg) as MysteryStoneOriginalChangeProto;
                    NetReceiverHandler.instance.Handle_MysteryStoneNumChange(msg.mysteryStoneOriginal);
                    break;
                }
                case MessageType.S2C_TALENTLOCK:
                {
                    Debug.LogWarning("S2C_TALENTLOCK");
                    TalentLockResponseProto msg = Client.Instance.DeserializeMsg<TalentLockResponseProto>(protoMsg) as TalentLockResponseProto;
                    // The talent lock response is converted by S2C_BuildTalentLockResponse.
                    NetReceiverHandler.instance.Handle_TalentLock(ClientClass.S2C_BuildTalentLockResponse(msg));
                    break;
                }
                case MessageType.S2C_CHANGE_TALENT_TAB:
                {
                    Debug.LogWarning("S2C_CHANGE_TALENT_TAB");
                    IntIntProto msg = Client.Instance.DeserializeMsg<IntIntProto>(protoMsg) as IntIntProto;
                    // The two integers of the tab change are passed in field order to
                    // HandleChangeTalent.
                    NetReceiverHandler.instance.HandleChangeTalent(msg.intValue1, msg.intValue2);
                    break;
                }
                case MessageType.S2C_TAlENT_CHANGe:
                {
                    Debug.LogWarning("S2C_TAlENT_CHANGe");
                    TalentChangeProto msg = Client.Instance.DeserializeMsg<TalentChangeProto>(protoMsg) as TalentChangeProto;
                    // Three fields are passed positionally: firstTabRemain, sencondTabRemain and
                    // humanTalent. humanTalent is passed as it comes from the proto, with no
                    // conversion.
                    NetReceiverHandler.instance.HandleTalentChange(msg.firstTabRemain,msg.sencondTabRemain,msg.humanTalent);
                    break;
                }
                case MessageType.S2C_BELIEF_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_BELIEF_INFO");
                    var msg = Client.Instance.DeserializeMsg<BeliefProto>(protoMsg) as BeliefProto;
                    // Belief info, go, build, fight-end and travel each go through their own
                    // ClientClass builder before reaching the handler.
                    NetReceiverHandler.instance.HandleBeliefInfo(ClientClass.S2C_BuildBeliefInfo(msg));
                    break;
                }
                case MessageType.S2C_BELIEF_GO:
                {
                    DebugLog.DebugOnlyLog("S2C_BELIEF_GO");
                    var msg = Client.Instance.DeserializeMsg<BeliefGoResultProto>(protoMsg) as BeliefGoResultProto;
                    NetReceiverHandler.instance.HandleBeliefGoResponse(ClientClass.S2C_BuildBeliefGoResult(msg));
                    break;
                }
                case MessageType.S2C_BELIEF_BUILD:
                {
                    DebugLog.DebugOnlyLog("S2C_BELIEF_BUILD");
                    var msg = Client.Instance.DeserializeMsg<BeliefUpgradeSturctureResponseProto>(protoMsg) as BeliefUpgradeSturctureResponseProto;
                    NetReceiverHandler.instance.HandleBeliefBuildResponse(ClientClass.S2C_BuildBeliefUpgradeStructureResponse(msg));
                    break;
                }
                case MessageType.S2C_BELIEF_FIGHT_END:
                {
                    DebugLog.DebugOnlyLog("S2C_BELIEF_FIGHT_END");
                    var msg = Client.Instance.DeserializeMsg<BeliefFigheEndResponseProto>(protoMsg) as BeliefFigheEndResponseProto;
                    NetReceiverHandler.instance.HandleBeliefFightEndResponse(ClientClass.S2C_BuildBeliefFightEndResponse(msg));
                    break;
                }
                case MessageType.S2C_BELIEF_BELIEFVALUE_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_BELIEF_BELIEFVALUE_CHANGE");
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The belief value is a single integer passed unchanged.
                    NetReceiverHandler.instance.HandleBeliefValue_Change(msg.value);
                    break;
                }
                case MessageType.S2C_BELIEF_BUY_DICE:
                {
                    DebugLog.DebugOnlyLog("S2C_BELIEF_BUY_DICE");
                    var msg = Client.Instance.DeserializeMsg<BeliefBuyDiceResponseProto>(protoMsg) as BeliefBuyDiceResponseProto;
                    // Four fields are passed positionally: result, today's dice purchases, today's
                    // mobile dice purchases, and the dice count.
                    NetReceiverHandler.instance.HandleBuyDiceResponse(msg.result,msg.buyDiceNumToday,msg.buyMobileDiceNumToday,msg.diceNum);
                    break;
                }
                case MessageType.S2C_BELIEF_TRAVEL:
                {
                    DebugLog.DebugOnlyLog("S2C_BELIEF_TRAVEL");
                    var msg = Client.Instance.DeserializeMsg<BeliefTravelResultProto>(protoMsg) as BeliefTravelResultProto;
                    NetReceiverHandler.instance.HandleBeliefTravelResponse(ClientClass.S2C_BuildBeliefTravelResult(msg));
                    break;
                }
                case MessageType.S2C_GodHood_Set:
                {
                    DebugLog.DebugOnlyLog("S2C_GodHood_Set");
                    var msg = Client.Instance.DeserializeMsg<GodhoodSetResponseProto>(protoMsg) as GodhoodSetResponseProto;
                    // The four GodHood cases convert their responses with matching
                    // S2C_BuildGodHood* builders. The change case converts a GodhoodsProto into
                    // the full godhood info.
                    NetReceiverHandler.instance.HandleGodHoodSetResponse(ClientClass.S2C_BuildGodHoodSetResponse(msg));
                    break;
                }
                case MessageType.S2C_GodHood_Refresh:
                {
                    DebugLog.DebugOnlyLog("S2C_GodHood_Refresh");
                    var msg = Client.Instance.DeserializeMsg<GodhoodRefreshResponseProto>(protoMsg) as GodhoodRefreshResponseProto;
                    NetReceiverHandler.instance.HandleGodHoodRefreshResponse(ClientClass.S2C_BuildGodHoodRefreshResponse(msg));
                    break;
                }
                case MessageType.S2C_GodHood_Refresh_Confirm:
                {
                    DebugLog.DebugOnlyLog("S2C_GodHood_Refresh_Confirm");
                    var msg = Client.Instance.DeserializeMsg<GodhoodRefreshConfirmResponseProto>(protoMsg) as GodhoodRefreshConfirmResponseProto;
                    NetReceiverHandler.instance.HandleGodHoodRefreshConfirmResponse(ClientClass.S2C_BuildGodHoodRefreshConfirmResponse(msg));
                    break;
                }
                case MessageType.S2C_GodHood_Change:
                {
                    DebugLog.DebugOnlyLog("S2C_GodHood_Change");
                    var msg = Client.Instance.DeserializeMsg<GodhoodsProto>(protoMsg) as GodhoodsProto;
                    NetReceiverHandler.instance.HandleGodHoodChange(ClientClass.S2C_BuildGodHoodsInfo(msg));
                    break;
                }
                case MessageType.S2C_START_ARENA:
                {
                    UnityEngine.Debug.LogWarning("S2C_START_ARENA");
                    StartArenaResponseProto msg = Client.Instance.DeserializeMsg<StartArenaResponseProto>(protoMsg) as StartArenaResponseProto;
                    // The arena start response is converted by S2C_BuildStartArenaResponse.
                    NetReceiverHandler.instance.Handle_StartArena(ClientClass.S2C_BuildStartArenaResponse(msg));
                    break;                
                }
                case MessageType.S2C_END_ARENA:
                {
                    // Logged at error level and otherwise ignored; the payload is not read.
                    UnityEngine.Debug.LogError("S2C_END_ARENA REMOVED");
                    break;
                }
                case MessageType.S2C_REFRESH_SHOP:
                {
                    UnityEngine.Debug.LogWarning("S2C_REFRESH_SHOP");
                    var msg = Client.Instance.DeserializeMsg<RefreshShopResponseProto>(protoMsg) as RefreshShopResponseProto;
                    // The shop refresh response is converted by S2C_BuildRefreshShop.
                    NetReceiverHandler.instance.Handle_RefreshShop(ClientClass.S2C_BuildRefreshShop(msg));
                    break;
                }
                case MessageType.S2C_BUY_TIMES:
                {
                    DebugLog.DebugOnlyLog("S2C_BUY_TIMES");
                    var msg = Client.Instance.DeserializeMsg<BuyTimesResponseProto>(protoMsg) as BuyTimesResponseProto;
                    // BuyTimesResponseProto is converted by a builder named
                    // S2C_BuildBuyItemResult.
                    NetReceiverHandler.instance.Handle_BuyTimesResponse(ClientClass.S2C_BuildBuyItemResult(msg));
                    break;
                }
                case MessageType.S2C_REFRESH_OPPONENT:
                {
                    DebugLog.DebugOnlyLog("S2C_REFRESH_OPPONENT");
                    var msg = Client.Instance.DeserializeMsg<RefreshOpponentResponseProto>(protoMsg) as RefreshOpponentResponseProto;
                    // The opponent refresh result is converted by S2C_BuildRefreshOpponentResult.
                    NetReceiverHandler.instance.Handle_Refresh_Opponent(ClientClass.S2C_BuildRefreshOpponentResult(msg));
                    break;
                }
                case MessageType.S2C_PEAK_SET_FORMATION:
                {
                    DebugLog.DebugOnlyLog("S2C_PEAK_SET_FORMATION");
                    // The peak formation change and the arena formation change share
                    // ArenaFormationChangeResponseProto and its builder; the message type picks
                    // the handler.
                    var msg = Client.Instance.DeserializeMsg<ArenaFormationChangeResponseProto>(protoMsg) as ArenaFormationChangeResponseProto;
                    NetReceiverHandler.instance.HandlePeakFormationChangeResponse(ClientClass.S2C_BuildArenaFormationChangeResponse(msg));
                    break;
                }
                case MessageType.S2C_ARENA_FORMATION_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_ARENA_FORMATION_CHANGE");                                
                    var msg = Client.Instance.DeserializeMsg<ArenaFormationChangeResponseProto>(protoMsg) as ArenaFormationChangeResponseProto;
                    NetReceiverHandler.instance.HandleArenaFormationChangeResponse(ClientClass.S2C_BuildArenaFormationChangeResponse(msg));
                    break;
                }
                case MessageType.S2C_BUY_STAGEBOSS_TIMES:
                {
                    DebugLog.DebugOnlyLog("S2C_BUY_STAGEBOSS_TIMES");
                    // Shared with S2C_BUY_HARDSTAGEBOSS_TIMES: the same proto and builder, with a
                    // different handler.
                    var msg = Client.Instance.DeserializeMsg<BuyBossTimesResponseProto>(protoMsg) as BuyBossTimesResponseProto;
                    NetReceiverHandler.instance.HandleBuyStageBossTimesResponse(ClientClass.S2C_BuildBuyStageBossResponse(msg));
                    break;
                }
                case MessageType.S2C_TOTALTIMES_RESET:
                {
                    DebugLog.DebugOnlyLog("S2C_TOTALTIMES_RESET");
                    // Challenge times are turned into a list by S2C_BuildChallengeInfoList.
                    var msg = Client.Instance.DeserializeMsg<ChallengeTimesProto>(protoMsg) as ChallengeTimesProto;
                    NetReceiverHandler.instance.HandleTotalTimesReset(ClientClass.S2C_BuildChallengeInfoList(msg));
                    break;
                }
                case MessageType.S2C_STAGEBOSSTIMES_RESET:
                {
                    DebugLog.DebugOnlyLog("S2C_STAGEBOSSTIMES_RESET");
                    // No payload is read; the boss-times reset handler takes no arguments.
                    NetReceiverHandler.instance.HandleBossTimesReset();
                    break;
                }
                case MessageType.S2C_SEASON_RANK_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_SEASON_RANK_LIST");
                    var msg = Client.Instance.DeserializeMsg<RankListProto>(protoMsg) as RankListProto;
                    // Shares RankListProto and S2C_Build_RankList with S2C_EVENT_RANK_LIST.
                    NetReceiverHandler.instance.Handle_SEASON_RANK_LIST(ClientClass.S2C_Build_RankList(msg));
                    break;
                }
                case MessageType.S2C_CURRENT_OPPONENT:
                {
                    DebugLog.DebugOnlyLog("S2C_CURRENT_OPPONENT");
                    var msg = Client.Instance.DeserializeMsg<CurrentOpponentResponseProto>(protoMsg) as CurrentOpponentResponseProto;
                    // The current opponent is converted by S2C_BuildGetCurrentOpponentResponse.
                    NetReceiverHandler.instance.HandleGetCurrentOpponentResponse(ClientClass.S2C_BuildGetCurrentOpponentResponse(msg));
                    break;
                }
                case MessageType.S2C_DIAMONDBUY_COMMODITY:
                {
                    DebugLog.DebugOnlyLog("S2C_DIAMONDBUY_COMMODITY");
                    var msg = Client.Instance.DeserializeMsg<DiamondBuyCommodityResponseProto>(protoMsg) as DiamondBuyCommodityResponseProto;
                    // The diamond purchase result is converted by
                    // S2C_BuildDiamondBuyCommodityResponse.
                    NetReceiverHandler.instance.HandleDiamondBuyCommodityResponse(ClientClass.S2C_BuildDiamondBuyCommodityResponse(msg));
                    break;
                }
                case MessageType.S2C_PLANES_ENTER:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_ENTER");
                    // The enter, vote and refresh-vote cases all read PlanesVoteProto and call
                    // S2C_Build_PlanesVote; only the handler differs.
                    PlanesVoteProto msg = Client.Instance.DeserializeMsg<PlanesVoteProto>(protoMsg) as PlanesVoteProto;
                    NetReceiverHandler.instance.HandlePlanesEnter(ClientClass.S2C_Build_PlanesVote(msg));
                    break;
                }
                case MessageType.S2C_PLANES_VOTE:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_VOTE");
                    PlanesVoteProto msg = Client.Instance.DeserializeMsg<PlanesVoteProto>(protoMsg) as PlanesVoteProto;
                    NetReceiverHandler.instance.HandlePlanesVote(ClientClass.S2C_Build_PlanesVote(msg));
                    break;
                }
                case MessageType.S2C_PLANES_REFRESH_VOTE:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_REFRESH_VOTE");
                    PlanesVoteProto msg = Client.Instance.DeserializeMsg<PlanesVoteProto>(protoMsg) as PlanesVoteProto;
                    NetReceiverHandler.instance.HandlePlanesRefreshVote(ClientClass.S2C_Build_PlanesVote(msg));
                    break;
                }
                case MessageType.S2C_PLANES_ENTER_MAPS:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_ENTER_MAPS");
                    EnterPlanesPVEProto msg = Client.Instance.DeserializeMsg<EnterPlanesPVEProto>(protoMsg) as EnterPlanesPVEProto;
                    // Map entry data is converted by S2C_BuildEnterPlanesPVE.
                    NetReceiverHandler.instance.HandlePlanesEnterMap(ClientClass.S2C_BuildEnterPlanesPVE(msg));
                    break;
                }
                case MessageType.S2C_PLANES_MOVE:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_MOVE");
                    PVEMoveResponseProto msg = Client.Instance.DeserializeMsg<PVEMoveResponseProto>(protoMsg) as PVEMoveResponseProto;
                    // Move responses are converted by S2C_BuildPVEMoveResponse.
                    NetReceiverHandler.instance.HandlePlanesMoveResponse(ClientClass.S2C_BuildPVEMoveResponse(msg));
                    break;
                }
                case MessageType.S2C_PLANES_LANDING_CHANGE:
                {
                    // Only logged; the landing-change payload is not read.
                    DebugLog.DebugOnlyLog("S2C_PLANES_LANDING_CHANGE");            
                    break;
                }
                case MessageType.S2C_PLANES_SYNCHRONIZE_MAP:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_SYNCHRONIZE_MAP");            
                    PVESynchronizeMapResponseProto msg = Client.Instance.DeserializeMsg<PVESynchronizeMapResponseProto>(protoMsg) as PVESynchronizeMapResponseProto;
                    break;
                }
                case MessageType.S2C_PLANES_STATION:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_STATION");
                    PVEStationResponseProto msg = Client.Instance.DeserializeMsg<PVEStationResponseProto>(protoMsg) as PVEStationResponseProto;
                    break;
                }
                case MessageType.S2C_PLANES_EXPLORE_TREASURE:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_EXPLORE_TREASURE");
                    TakeTreasureResponseProto msg = Client.Instance.DeserializeMsg<TakeTreasureResponseProto>(protoMsg) as TakeTreasureResponseProto;
                    break;
                }
                case MessageType.S2C_PLANES_SP_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_PLANES_SP_CHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The SP value is a single integer passed unchanged.
                    NetReceiverHandler.instance.HandlePlanesSPChange(msg.value);
                    break;
                }
                case MessageType.S2C_PEAK_FIGHT:
                {
                    // Deserialized before logging, into a variable named trnTemp. The result is
                    // converted by S2C_BuildPeakFightResult.
                    PeakFightResultProto trnTemp = Client.Instance.DeserializeMsg<PeakFightResultProto>(protoMsg) as PeakFightResultProto;
                    DebugLog.DebugOnlyLog("S2C_PEAK_FIGHT");
                    NetReceiverHandler.instance.HandlePeakFightResult(ClientClass.S2C_BuildPeakFightResult(trnTemp));
                    break;
                }
                case MessageType.S2C_PEAK_ARENA_BATTLE:
                {
                    PeakFightResultProto msg = Client.Instance.DeserializeMsg<PeakFightResultProto>(protoMsg) as PeakFightResultProto;
                    DebugLog.DebugOnlyLog("S2C_PEAK_ARENA_BATTLE");
                    // The peak arena battle and S2C_PA_BOSS_BATTLE share the proto, the builder
                    // and the handler. The boolean argument is the only difference: false here,
                    // true in the boss case.
                    NetReceiverHandler.instance.HandlePeakArenaBattleResult(ClientClass.S2C_BuildPeakFightResult(msg), false);
                    break;
                }
                case MessageType.S2C_PA_BOSS_BATTLE:
                {
                    PeakFightResultProto msg = Client.Instance.DeserializeMsg<PeakFightResultProto>(protoMsg) as PeakFightResultProto;
                    DebugLog.DebugOnlyLog("S2C_PA_BOSS_BATTLE");
                    // Passes true so that HandlePeakArenaBattleResult can tell this boss result
                    // apart from a normal peak arena battle.
                    NetReceiverHandler.instance.HandlePeakArenaBattleResult(ClientClass.S2C_BuildPeakFightResult(msg), true);
                    break;
                }
                case MessageType.S2C_PA_NEW_SEASON:
                {
                    DebugLog.DebugOnlyLog("S2C_PA_NEW_SEASON");
                    // No payload is read; the new-season handler takes no arguments.
                    NetReceiverHandler.instance.HandlePeakArenaNewSeason();
                    break;
                }
                case MessageType.S2C_PEAK_ARENA_ENTER:
                {
                    EnterPeakArenaProto msg = Client.Instance.DeserializeMsg<EnterPeakArenaProto>(protoMsg) as EnterPeakArenaProto;
                    DebugLog.DebugOnlyLog("S2C_PEAK_ARENA_ENTER");
                    // Panel entry data is converted by S2C_BuildEnterPeakArenaResponse.
                    NetReceiverHandler.instance.HandleEnterPeakArenaPanel(ClientClass.S2C_BuildEnterPeakArenaResponse(msg));
                    break;
                }
                case MessageType.S2C_PEAK_ARENA_REFRESH_OPPONENT:
                {
                    PARefreshOpponentProto msg = Client.Instance.DeserializeMsg<PARefreshOpponentProto>(protoMsg) as PARefreshOpponentProto;
                    DebugLog.DebugOnlyLog("S2C_PEAK_ARENA_REFRESH_OPPONENT");
                    // Refreshed opponents are converted by S2C_BuildRefreshPeakArenaResponse.
                    NetReceiverHandler.instance.HandleRefreshPeakArenaOpponent(ClientClass.S2C_BuildRefreshPeakArenaResponse(msg));
                    break;
                }
                case MessageType.S2C_PA_REFRESH_TIMES_CHANGE:
                {
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    DebugLog.DebugOnlyLog("S2C_PA_REFRESH_TIMES_CHANGE");
                    // The refresh-times, warrior-gold, challenge-time and buy-time cases each pass
                    // one integer to their own handler.
                    NetReceiverHandler.instance.HandlePARefreshTimesChange(msg.value);
                    break;
                }
                case MessageType.S2C_PA_GET_REWARD:
                {
                    PeakArenaRewardResponseProto msg = Client.Instance.DeserializeMsg<PeakArenaRewardResponseProto>(protoMsg) as PeakArenaRewardResponseProto;
                    DebugLog.DebugOnlyLog("S2C_PA_GET_REWARD");
                    // The reward response is converted by S2C_BuildPeakArenaReward.
                    NetReceiverHandler.instance.HandlePAGetReward(ClientClass.S2C_BuildPeakArenaReward(msg));
                    break;
                }
                case MessageType.S2C_PA_SHOP_BUY:
                {
                    PAShopBuyResponseProto msg = Client.Instance.DeserializeMsg<PAShopBuyResponseProto>(protoMsg) as PAShopBuyResponseProto;
                    DebugLog.DebugOnlyLog("S2C_PA_SHOP_BUY");
                    // Only the result field of the shop purchase response is passed on.
                    NetReceiverHandler.instance.HandlePAExchanged(msg.result);
                    break;
                }
                case MessageType.S2C_PA_WARRIORGOLD_CHANGE:
                {
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    DebugLog.DebugOnlyLog("S2C_PA_WARRIORGOLD_CHANGE");
                    NetReceiverHandler.instance.HandlePAWarriorGoldChange(msg.value);
                    break;
                }
                case MessageType.S2C_PA_CHALLENGETIME_CHANGE:
                {
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    DebugLog.DebugOnlyLog("S2C_PA_CHALLENGETIME_CHANGE");
                    NetReceiverHandler.instance.HandlePAChallengeTimeChange(msg.value);
                    break;
                }
                case MessageType.S2C_PA_BUYTIME_CHANGE:
                {
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    DebugLog.DebugOnlyLog("S2C_PA_WARRIORGOLD_CHANGE");
                    NetReceiverHandler.instance.HandlePABuyTimeChange(msg.value);
                    break;
                }
                //关卡相关
                case MessageType.S2C_HARDSTAGE_BOSS_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_HARDSTAGE_BOSS_INFO");
                    var msg = Client.Instance.DeserializeMsg<StageBossBattleInfoProto>(protoMsg) as StageBossBattleInfoProto;
                    // The hard-stage boss cases reuse the normal stage boss protos and builders
                    // and send the results to the Handle_DMode_* handlers.
                    NetReceiverHandler.instance.Handle_DMode_StageBossInfo(ClientClass.S2C_Build_StageBossInfo(msg));
                    break;
                }
                case MessageType.S2C_HARDSTAGE_BOSS_RESULT:
                {
                    DebugLog.DebugOnlyLog("S2C_HARDSTAGE_BOSS_RESULT");
                    var msg = Client.Instance.DeserializeMsg<StageBossBattleResultProto>(protoMsg) as StageBossBattleResultProto;
                    NetReceiverHandler.instance.Handle_DMode_StageBossResult(ClientClass.S2C_Build_StageBossBattleResult(msg));
                    break;
                }
                case MessageType.S2C_HARDSTAGE_BOSS_CLEAR:
                {
                    DebugLog.DebugOnlyLog("S2C_HARDSTAGE_BOSS_CLEAR");
                    var msg = Client.Instance.DeserializeMsg<StageBossClearResultProto>(protoMsg) as StageBossClearResultProto;
                    NetReceiverHandler.instance.Handle_DMode_StageBossClearResult(ClientClass.S2C_Build_StageBossClearResult(msg));
                    break;
                }
                case MessageType.S2C_BUY_HARDSTAGEBOSS_TIMES:
                {
                    DebugLog.DebugOnlyLog("S2C_BUY_HARDSTAGEBOSS_TIMES");
                    var msg = Client.Instance.DeserializeMsg<BuyBossTimesResponseProto>(protoMsg) as BuyBossTimesResponseProto;
                    // Uses the same builder as S2C_BUY_STAGEBOSS_TIMES and sends the result to the
                    // hard-stage handler.
                    NetReceiverHandler.instance.HandleBuyHardStageBossTimesResponse(ClientClass.S2C_BuildBuyStageBossResponse(msg));
                    break;
                }
                case MessageType.S2C_HARDSTAGEBOSS_TIMES_RESET:
                {
                    DebugLog.DebugOnlyLog("S2C_HARDSTAGEBOSS_TIMES_RESET");
                    // No payload is read; the hard-stage times reset handler takes no arguments.
                    NetReceiverHandler.instance.HandleHardStageBossTimesReset();
                    break;
                }
                case MessageType.S2C_JL_CREATE_ORDER:
                {
                    DebugLog.DebugOnlyLog("S2C_JL_CREATE_ORDER");
                    var msg = Client.Instance.DeserializeMsg<IntStringProto >(protoMsg) as IntStringProto;
                    // This order-creation response carries an integer and a string, passed in that
                    // order.
                    NetReceiverHandler.instance.HandleJLCreateOrderResponse(msg.intValue, msg.stringValue);
                    break;
                }
                case MessageType.S2C_MZ_CREATE_ORDER:
                {
                    DebugLog.DebugOnlyLog("S2C_MZ_CREATE_ORDER");
                    var msg = Client.Instance.DeserializeMsg<StringValueProto >(protoMsg) as StringValueProto;
                    // These order-creation responses carry one string each and pass it unparsed;
                    // S2C_VIVO_CREATE_ORDER carries two strings instead.
                    NetReceiverHandler.instance.HandleMZCreateOrderResponse(msg.value);                   
                    break;
                }
                case MessageType.S2C_VIVO_CREATE_ORDER:
                {
                    DebugLog.DebugOnlyLog("S2C_VIVO_CREATE_ORDER");
                    var msg = Client.Instance.DeserializeMsg<StringStringProto >(protoMsg) as StringStringProto;
                    // The two strings are passed in field order, stringValue1 then stringValue2.
                    NetReceiverHandler.instance.HandleVIVOCreateOrderResponse(msg.stringValue1, msg.stringValue2);
                    break;
                }
                case MessageType.S2C_JZ_CREATE_ORDER:
                {
                    DebugLog.DebugOnlyLog("S2C_JZ_CREATE_ORDER");
                    var msg = Client.Instance.DeserializeMsg<StringValueProto >(protoMsg) as StringValueProto;
                    // Same single-string shape as S2C_MZ_CREATE_ORDER, sent to
                    // handleJZCreateOrderResponse, whose name starts with a lowercase h.
                    NetReceiverHandler.instance.handleJZCreateOrderResponse(msg.value);
                    break;
                }
                case MessageType.S2C_NUBIA_CREATE_ORDER:
                {
                    var msg = Client.Instance.DeserializeMsg<StringValueProto >(protoMsg) as StringValueProto;
                    // Deserialized first so that the order string itself appears in the log line.
                    DebugLog.DebugOnlyLog("S2C_NUBIA_CREATE_ORDER msg = " + msg.value);
                    NetReceiverHandler.instance.HandleNubiaCreateOrderResponse(msg.value);
                    break;
                }
                case MessageType.S2C_ACTIVITY_RANK_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_RANK_INFO");
                    ActivityRankResponseProto trnTemp = Client.Instance.DeserializeMsg<ActivityRankResponseProto>(protoMsg) as ActivityRankResponseProto;
                    // Activity rank info is converted by S2C_Build_ActivityRankInfo.
                    NetReceiverHandler.instance.Handle_ACTIVITY_RANK_INFO(ClientClass.S2C_Build_ActivityRankInfo(trnTemp));
                    break;
                }
                case MessageType.S2C_ACTIVITY_EQUIP_SPECIAL_TOTAL:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_EQUIP_SPECIAL_TOTAL");
                    ActivitySpecialItemChangeProto trnTemp = Client.Instance.DeserializeMsg<ActivitySpecialItemChangeProto>(protoMsg) as ActivitySpecialItemChangeProto;
                    // The total and the single special-item change share
                    // ActivitySpecialItemChangeProto and S2C_BuildSpecialItemChange; only the
                    // handler differs.
                    NetReceiverHandler.instance.HandleActivitySpecialItemChange_Total(ClientClass.S2C_BuildSpecialItemChange(trnTemp));
                    break;
                }
                case MessageType.S2C_ACTIVITY_EQUIP_SPECIAL:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_EQUIP_SPECIAL");
                    ActivitySpecialItemChangeProto trnTemp = Client.Instance.DeserializeMsg<ActivitySpecialItemChangeProto>(protoMsg) as ActivitySpecialItemChangeProto;
                    NetReceiverHandler.instance.HandleActivitySpecialItemChange(ClientClass.S2C_BuildSpecialItemChange(trnTemp));
                    break;
                }
                case MessageType.S2C_ACTIVITY_EQUIP_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_EQUIP_INFO");
                    ActivityEquipResponseProto trnTemp = Client.Instance.DeserializeMsg<ActivityEquipResponseProto>(protoMsg) as ActivityEquipResponseProto;
                    // The equipment activity info, refresh and draw cases each have their own
                    // proto and builder.
                    NetReceiverHandler.instance.Handle_ACTIVITY_EQUIPMENTINFO(ClientClass.S2C_Build_ActivityEquipmentResponse(trnTemp));
                    break;
                }
                case MessageType.S2C_REFRESH_ACTIVITY_EQUIP:
                {
                    DebugLog.DebugOnlyLog("S2C_REFRESH_ACTIVITY_EQUIP");
                    RefreshActivityEquipProto trnTemp = Client.Instance.DeserializeMsg<RefreshActivityEquipProto>(protoMsg) as RefreshActivityEquipProto;
                    NetReceiverHandler.instance.Handle_REFRESH_ACTIVITY_EQUIPMENT(ClientClass.S2C_Build_RefreshActivityEquip(trnTemp));
                    break;
                }
                case MessageType.S2C_DRAW_ACTIVITY_EQUIP:
                {
                    DebugLog.DebugOnlyLog("S2C_DRAW_ACTIVITY_EQUIP");
                    DrawActivityEquipResponseProto trnTemp = Client.Instance.DeserializeMsg<DrawActivityEquipResponseProto>(protoMsg) as DrawActivityEquipResponseProto;
                    NetReceiverHandler.instance.Handle_DRAW_EQUIPMENT_RESPONSE(ClientClass.S2C_Build_DrawActivityEquipmentResponse(trnTemp));
                    break;
                }
                case MessageType.S2C_ACTIVITY_RETINUE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_RETINUE_INFO");
                    ActivityRetinueResponseProto trnTemp = Client.Instance.DeserializeMsg<ActivityRetinueResponseProto>(protoMsg) as ActivityRetinueResponseProto;
                    // Retinue activity info and retinue draw each have their own proto and
                    // builder.
                    NetReceiverHandler.instance.Handle_ACTIVITY_RETINUEINFO(ClientClass.S2C_BuildActivityRetinueResponse(trnTemp));
                    break;
                }
                case MessageType.S2C_DRAW_ACTIVITY_RETINUE:
                {
                    DebugLog.DebugOnlyLog("S2C_DRAW_ACTIVITY_RETINUE");
                    DrawActivityRetinueResponseProto trnTemp = Client.Instance.DeserializeMsg<DrawActivityRetinueResponseProto>(protoMsg) as DrawActivityRetinueResponseProto;
                    NetReceiverHandler.instance.Handle_DRAW_ACTIVITY_RETINUE(ClientClass.S2C_BuildDrawActivityRetinueResponse(trnTemp));
                    break;
                }
                //活动相关
                case MessageType.S2C_EVENT_RANK_BRIEF_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_RANK_BRIEF_INFO");
                    EventBriefInfoProto msg = Client.Instance.DeserializeMsg<EventBriefInfoProto>(protoMsg) as EventBriefInfoProto;
                    // The brief event info reuses the login builder, S2C_Build_EventBriefInfo.
                    NetReceiverHandler.instance.Handle_EVENT_RANK_BRIEF_INFO(ClientClass.S2C_Build_EventBriefInfo(msg));
                    break;
                }
                case MessageType.S2C_EVENT_RANK_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_RANK_LIST");
                    RankListProto trnTemp = Client.Instance.DeserializeMsg<RankListProto >(protoMsg) as RankListProto;
                    // The event rank list is converted with the same builder as the season rank
                    // list.
                    NetReceiverHandler.instance.Handle_EVENT_RANK_LIST(ClientClass.S2C_Build_RankList(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_RANK_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_RANK_CHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto >(protoMsg) as IntValueProto;
                    // The event rank change and the other-rank change each pass one integer to
                    // their handler.
                    NetReceiverHandler.instance.Handle_EVENT_RANK_CHANGE(msg.value);
                    break;                            
                }
                case MessageType.S2C_EVENT_SCORE_RANK_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCORE_RANK_CHANGE");
                    VariableValueProto msg = Client.Instance.DeserializeMsg<VariableValueProto >(protoMsg) as VariableValueProto;
                    // id and value are passed without the (int) cast used in the social cases.
                    NetReceiverHandler.instance.Handle_EVENT_SCORE_RANK_CHANGE(msg.id, msg.value);
                    break;                            
                }
                case MessageType.S2C_EVENT_OTHERRANK_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_OTHERRANK_CHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto >(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_EVENT_OTHERRANK_CHANGE(msg.value);
                    break;                            
                }
                case MessageType.S2C_EVENT_REWARD_SCORE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_REWARD_SCORE");
                    EventScoreRewardProto msg = Client.Instance.DeserializeMsg<EventScoreRewardProto >(protoMsg) as EventScoreRewardProto;
                    // Score rewards are converted by S2C_Build_EventScoreReward.
                    NetReceiverHandler.instance.Handle_EVENT_REWARD_SCORE(ClientClass.S2C_Build_EventScoreReward(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_STATUS_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_STATUS_CHANGE");
                    EventBriefInfoProto msg = Client.Instance.DeserializeMsg<EventBriefInfoProto >(protoMsg) as EventBriefInfoProto;
                    // Status changes reuse EventBriefInfoProto, the same input shape as the login
                    // and brief-info cases.
                    NetReceiverHandler.instance.Handle_EVENT_STATUS_CHANGE(ClientClass.S2C_Build_EventBriefInfo(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_ENDLESS_STAGE_OPTIONS:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_ENDLESS_STAGE_OPTIONS");
                    EndlessStageOptionProto msg = Client.Instance.DeserializeMsg<EndlessStageOptionProto >(protoMsg) as EndlessStageOptionProto;
                    // The endless-mode cases from here to S2C_EVENT_ENDLESS_LEVEL_DOWN each pair a
                    // proto with a matching S2C_Build_Endless* builder.
                    NetReceiverHandler.instance.Handle_EVENT_ENDLESS_STAGE_OPTIONS(ClientClass.S2C_Build_EndlessStageOption(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE");
                    EndlessDifficultyLevelChangeProto msg = Client.Instance.DeserializeMsg<EndlessDifficultyLevelChangeProto >(protoMsg) as EndlessDifficultyLevelChangeProto;
                    NetReceiverHandler.instance.Handle_EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE(ClientClass.S2C_Build_EndlessDifficultyLevelChange(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_ENDLESS_DIFFICULTY_RANK_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_ENDLESS_DIFFICULTY_RANK_LIST");
                    EndlessDifficultyRankListProto msg = Client.Instance.DeserializeMsg<EndlessDifficultyRankListProto >(protoMsg) as EndlessDifficultyRankListProto;
                    NetReceiverHandler.instance.Handle_EVENT_ENDLESS_DIFFICULTY_RANK_LIST(ClientClass.S2C_Build_EndlessDifficultyRankList(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_ENDLESS_REWARD_COMPLETE_STAGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_ENDLESS_REWARD_COMPLETE_STAGE");
                    EndlessCompleteStageRewardProto msg = Client.Instance.DeserializeMsg<EndlessCompleteStageRewardProto >(protoMsg) as EndlessCompleteStageRewardProto;
                    NetReceiverHandler.instance.Handle_EVENT_ENDLESS_REWARD_COMPLETE_STAGE(ClientClass.S2C_Build_EndlessCompleteStageReward(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_ENDLESS_ADD_SCORE_STATISTIC:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_ENDLESS_ADD_SCORE_STATISTIC");
                    EndlessScoreStatisticProto msg = Client.Instance.DeserializeMsg<EndlessScoreStatisticProto >(protoMsg) as EndlessScoreStatisticProto;
                    NetReceiverHandler.instance.Handle_EVENT_ENDLESS_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_EndlessScoreStatistic(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_ENDLESS_LEVEL_DOWN:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_ENDLESS_LEVEL_DOWN");
                    EndlessDifficultyLevelChangeProto msg = Client.Instance.DeserializeMsg<EndlessDifficultyLevelChangeProto >(protoMsg) as EndlessDifficultyLevelChangeProto;
                    // Shares EndlessDifficultyLevelChangeProto and its builder with the
                    // difficulty-change case; only the handler differs.
                    NetReceiverHandler.instance.Handle_EVENT_ENDLESS_LEVEL_DOWN(ClientClass.S2C_Build_EndlessDifficultyLevelChange(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_SCUFFLE_STAGE_OPTIONS:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCUFFLE_STAGE_OPTIONS");
                    ScuffleStageOptionProto msg = Client.Instance.DeserializeMsg<ScuffleStageOptionProto >(protoMsg) as ScuffleStageOptionProto;
                    // The scuffle cases follow. Attack and attack-complete reuse the shared PvP
                    // result protos and builders that the hegemony and PvP attack cases also use.
                    NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_STAGE_OPTIONS(ClientClass.S2C_Build_ScuffleStageOption(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_SCUFFLE_CONTWIN_RANK_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCUFFLE_CONTWIN_RANK_LIST");
                    ScuffleContWinRankListProto msg = Client.Instance.DeserializeMsg<ScuffleContWinRankListProto >(protoMsg) as ScuffleContWinRankListProto;
                    NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_CONTWIN_RANK_LIST(ClientClass.S2C_Build_ScuffleContWinRankList(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_SCUFFLE_ATTACK:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCUFFLE_ATTACK");
                    PvPAttackResultProto msg = Client.Instance.DeserializeMsg<PvPAttackResultProto >(protoMsg) as PvPAttackResultProto;
                    // PvPAttackResultProto and S2C_Build_PvPAttackResult are also used by
                    // S2C_EVENT_HEGEMONY_ATTACK and S2C_PVP_ATTACK.
                    NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_ATTACK(ClientClass.S2C_Build_PvPAttackResult(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_SCUFFLE_ATTACK_COMPLETE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCUFFLE_ATTACK_COMPLETE");
                    PvPAttackCompleteResultProto msg = Client.Instance.DeserializeMsg<PvPAttackCompleteResultProto >(protoMsg) as PvPAttackCompleteResultProto;
                    NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_ATTACK_COMPLETE(ClientClass.S2C_Build_PvPAttackCompleteResult(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_SCUFFLE_GROUP_LEVEL_UP:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCUFFLE_GROUP_LEVEL_UP");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto >(protoMsg) as IntValueProto;
                    // The group level is a single integer passed unchanged.
                    NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_GROUP_LEVEL_UP(msg.value);
                    break;                            
                }
                case MessageType.S2C_EVENT_SCUFFLE_CONTWIN_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCUFFLE_CONTWIN_CHANGE");
                    ScuffleContWinChangeProto msg = Client.Instance.DeserializeMsg<ScuffleContWinChangeProto >(protoMsg) as ScuffleContWinChangeProto;
                    NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_CONTWIN_CHANGE(ClientClass.S2C_Build_ScuffleContWinChange(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_SCUFFLE_CONTWIN_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCUFFLE_CONTWIN_REWARD");
                    ScuffleContWinRewardProto msg = Client.Instance.DeserializeMsg<ScuffleContWinRewardProto >(protoMsg) as ScuffleContWinRewardProto;
                    NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_CONTWIN_REWARD(ClientClass.S2C_Build_ScuffleContWinReward(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_SCUFFLE_OPPONENT_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_SCUFFLE_OPPONENT_INFO");
                    PvPOpponentBriefProto msg = Client.Instance.DeserializeMsg<PvPOpponentBriefProto >(protoMsg) as PvPOpponentBriefProto;
                    // The opponent summary is converted by S2C_Build_PvPOpponentBrief.
                    NetReceiverHandler.instance.Handle_EVENT_SCUFFLE_OPPONENT_INFO(ClientClass.S2C_Build_PvPOpponentBrief(msg));
                    break;                            
                }
                
                case MessageType.S2C_EVENT_HEGEMONY_EVENT_STATUS:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_EVENT_STATUS");
                    HegemonyEventStatusProto trnTemp = Client.Instance.DeserializeMsg<HegemonyEventStatusProto>(protoMsg) as HegemonyEventStatusProto;
                    // The hegemony cases mostly deserialize into a variable named trnTemp. Each
                    // uses its own S2C_Build_Hegemony* builder or passes a single field.
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_EVENT_STATUS(ClientClass.S2C_Build_HegemonyEventStatus(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_KINGDOM_RANK_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_KINGDOM_RANK_LIST");
                    HegemonyKingdomRankListProto trnTemp = Client.Instance.DeserializeMsg<HegemonyKingdomRankListProto>(protoMsg) as HegemonyKingdomRankListProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_KINGDOM_RANK_LIST(ClientClass.S2C_Build_HegemonyKingdomRankList(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_OPPONENT_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_OPPONENT_LIST");
                    HegemonyOpponentListProto trnTemp = Client.Instance.DeserializeMsg<HegemonyOpponentListProto>(protoMsg) as HegemonyOpponentListProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_OPPONENT_LIST(ClientClass.S2C_Build_HegemonyOpponentList(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_ATTACK:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_ATTACK");
                    PvPAttackResultProto trnTemp = Client.Instance.DeserializeMsg<PvPAttackResultProto>(protoMsg) as PvPAttackResultProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_ATTACK(ClientClass.S2C_Build_PvPAttackResult(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_ATTACK_COMPLETE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_ATTACK_COMPLETE");
                    PvPAttackCompleteResultProto trnTemp = Client.Instance.DeserializeMsg<PvPAttackCompleteResultProto>(protoMsg) as PvPAttackCompleteResultProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_ATTACK_COMPLETE(ClientClass.S2C_Build_PvPAttackCompleteResult(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_LEVEL_UP:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_LEVEL_UP");
                    HegemonyNobilityLevelUpProto trnTemp = Client.Instance.DeserializeMsg<HegemonyNobilityLevelUpProto>(protoMsg) as HegemonyNobilityLevelUpProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_LEVEL_UP(ClientClass.S2C_Build_HegemonyNobilityLevelUp(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_LAND_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_LAND_CHANGE");
                    IntValueProto trnTemp = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // Land and tax changes each pass one integer to their handler.
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_LAND_CHANGE(trnTemp.value);
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_TAX_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_TAX_CHANGE");
                    IntValueProto trnTemp = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_TAX_CHANGE(trnTemp.value);
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_ATTACK_HISTORY:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_ATTACK_HISTORY");
                    HegemonyAttackHistoryProto trnTemp = Client.Instance.DeserializeMsg<HegemonyAttackHistoryProto>(protoMsg) as HegemonyAttackHistoryProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_ATTACK_HISTORY(ClientClass.S2C_Build_HegemonyAttackHistory(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_GET_TAX:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_GET_TAX");
                    HegemonyGetTaxProto trnTemp = Client.Instance.DeserializeMsg<HegemonyGetTaxProto>(protoMsg) as HegemonyGetTaxProto;
                    // tax and nextPermitGetTaxTime are passed as two separate arguments, in that
                    // order.
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_GET_TAX(trnTemp.tax, trnTemp.nextPermitGetTaxTime);
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION");
                    IntValueProto trnTemp = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_CHANGE_DEFEND_FORMATION(trnTemp.value);
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_PROTECTTIME_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_PROTECTTIME_CHANGE");
                    LongValueProto trnTemp = Client.Instance.DeserializeMsg<LongValueProto>(protoMsg) as LongValueProto;
                    // The protection time is a long passed unchanged.
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_PROTECTTIME_CHANGE(trnTemp.value);
                    break;                            
                }
                case MessageType.S2C_EVENT_HEGEMONY_ADD_SCORE_STATISTIC:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_HEGEMONY_ADD_SCORE_STATISTIC");
                    HegemonyScoreStatisticProto trnTemp = Client.Instance.DeserializeMsg<HegemonyScoreStatisticProto>(protoMsg) as HegemonyScoreStatisticProto;
                    NetReceiverHandler.instance.Handle_EVENT_HEGEMONY_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_HegemonyScoreStatistic(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_TREASURE_STAGE_OPTIONS:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_TREASURE_STAGE_OPTIONS");
                    TreasureStageOptionProto trnTemp = Client.Instance.DeserializeMsg<TreasureStageOptionProto >(protoMsg) as TreasureStageOptionProto;
                    // S2C_EVENT_TREASURE_REFRESH reuses this proto and builder and calls
                    // Handle_EVENT_TREASURE_STAGE_OPTIONS_REFRESH instead.
                    NetReceiverHandler.instance.Handle_EVENT_TREASURE_STAGE_OPTIONS(ClientClass.S2C_Build_TreasureStageOption(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_TREASURE_LEVEL_RANK_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_TREASURE_LEVEL_RANK_LIST");
                    TreasureTotalLevelRankListProto trnTemp = Client.Instance.DeserializeMsg<TreasureTotalLevelRankListProto >(protoMsg) as TreasureTotalLevelRankListProto;
                    // The treasure level ranking, piece counts, hunter level and score statistics
                    // each have their own proto and builder.
                    NetReceiverHandler.instance.Handle_EVENT_TREASURE_LEVEL_RANK_LIST(ClientClass.S2C_Build_TreasureTotalLevelRankList(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE");
                    TreasureTreasureLevelPieceNumChangeProto trnTemp = Client.Instance.DeserializeMsg<TreasureTreasureLevelPieceNumChangeProto >(protoMsg) as TreasureTreasureLevelPieceNumChangeProto;
                    NetReceiverHandler.instance.Handle_EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE(ClientClass.S2C_Build_TreasureTreasureLevelPieceNumChange(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_TREASURE_HUNTER_LEVEL_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_TREASURE_HUNTER_LEVEL_CHANGE");
                    TreasureHunterLevelChangeProto trnTemp = Client.Instance.DeserializeMsg<TreasureHunterLevelChangeProto >(protoMsg) as TreasureHunterLevelChangeProto;
                    NetReceiverHandler.instance.Handle_EVENT_TREASURE_HUNTER_LEVEL_CHANGE(ClientClass.S2C_Build_TreasureHunterLevelChange(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_TREASURE_REFRESH:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_TREASURE_REFRESH");
                    TreasureStageOptionProto trnTemp = Client.Instance.DeserializeMsg<TreasureStageOptionProto >(protoMsg) as TreasureStageOptionProto;
                    NetReceiverHandler.instance.Handle_EVENT_TREASURE_STAGE_OPTIONS_REFRESH(ClientClass.S2C_Build_TreasureStageOption(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_TREASURE_ADD_SCORE_STATISTIC:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_TREASURE_ADD_SCORE_STATISTIC");
                    TreasureScoreStatisticProto trnTemp = Client.Instance.DeserializeMsg<TreasureScoreStatisticProto>(protoMsg) as TreasureScoreStatisticProto;
                    NetReceiverHandler.instance.Handle_EVENT_TREASURE_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_TreasureScoreStatistic(trnTemp));
                    break;                            
                }
                case MessageType.S2C_EVENT_RAIDBOSS_KILL_RANK_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_RAIDBOSS_KILL_RANK_LIST");
                    RaidbossKillRankListProto msg = Client.Instance.DeserializeMsg<RaidbossKillRankListProto>(protoMsg) as RaidbossKillRankListProto;
                    // The raid boss kill ranking is converted by S2C_Build_RaidbossKillRankList.
                    NetReceiverHandler.instance.Handle_EVENT_RAIDBOSS_KILL_RANK_LIST(ClientClass.S2C_Build_RaidbossKillRankList(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_RAIDBOSS_KILL_SCORE_CHANGE:
                {
                    // Only logged; the score-change payload is not read.
                    // S2C_EVENT_RAIDPVP_MAXCONTWIN_CHANGE below is the same.
                    DebugLog.DebugOnlyLog("S2C_EVENT_RAIDBOSS_KILL_SCORE_CHANGE");                               
                    break;                            
                }
                case MessageType.S2C_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC");
                    RaidbossScoreStatisticProto msg = Client.Instance.DeserializeMsg<RaidbossScoreStatisticProto >(protoMsg) as RaidbossScoreStatisticProto;
                    NetReceiverHandler.instance.Handle_EVENT_RAIDBOSS_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_RaidbossScoreStatistic(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST");
                    RaidpvpMaxContWinRankListProto msg = Client.Instance.DeserializeMsg<RaidpvpMaxContWinRankListProto>(protoMsg) as RaidpvpMaxContWinRankListProto;
                    // The raid PvP max win-streak ranking is converted by
                    // S2C_Build_RaidpvpMaxContWinRankList.
                    NetReceiverHandler.instance.Handle_EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST(ClientClass.S2C_Build_RaidpvpMaxContWinRankList(msg));
                    break;                            
                }
                case MessageType.S2C_EVENT_RAIDPVP_MAXCONTWIN_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_RAIDPVP_MAXCONTWIN_CHANGE");
                    break;                            
                }
                case MessageType.S2C_EVENT_RAIDPVP_ADD_SCORE_STATISTIC:
                {
                    DebugLog.DebugOnlyLog("S2C_EVENT_RAIDPVP_ADD_SCORE_STATISTIC");
                    RaidpvpScoreStatisticProto msg = Client.Instance.DeserializeMsg<RaidpvpScoreStatisticProto>(protoMsg) as RaidpvpScoreStatisticProto;
                    NetReceiverHandler.instance.Handle_EVENT_RAIDPVP_ADD_SCORE_STATISTIC(ClientClass.S2C_Build_RaidpvpScoreStatistic(msg));
                    break;                            
                }
                case MessageType.S2C_VITALITY_GET_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_VITALITY_GET_INFO");
                    VitalityProto msg = Client.Instance.DeserializeMsg<VitalityProto>(protoMsg) as VitalityProto;
                    // The vitality info, reward and reach cases each go through a builder; the
                    // alert count in between is a plain integer.
                    NetReceiverHandler.instance.Handle_VITALITY_INFO(ClientClass.S2C_Build_VitalityInfo(msg));
                    break;                            
                }
                case MessageType.S2C_VITALITY_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_VITALITY_GET_REWARD");
                    VitalityGetRewardProto msg = Client.Instance.DeserializeMsg<VitalityGetRewardProto>(protoMsg) as VitalityGetRewardProto;
                    NetReceiverHandler.instance.Handle_VITALITY_REWARD(ClientClass.S2C_Build_VitalityGetReward(msg));
                    break;                            
                }
                case MessageType.S2C_VITALITY_ALERT_NUM:
                {
                    DebugLog.DebugOnlyLog("S2C_VITALITY_ALERT_NUM");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_VITALITY_ALERT_NUM(msg.value);
                    break;                            
                }
                case MessageType.S2C_VITALITY_REACH:
                {
                    DebugLog.DebugOnlyLog("S2C_VITALITY_REACH");
                    VitalityChangeProto msg = Client.Instance.DeserializeMsg<VitalityChangeProto>(protoMsg) as VitalityChangeProto;
                    NetReceiverHandler.instance.Handle_VITALITY_CHANGE(ClientClass.S2C_Build_VitalityChange(msg));
                    break;                            
                }
                case MessageType.S2C_SEVENDAYSTARGET_DAY:
                {
                    DebugLog.DebugOnlyLog("S2C_SEVENDAYSTARGET_DAY");
                    SevenDaysTargetDayProto msg = Client.Instance.DeserializeMsg<SevenDaysTargetDayProto>(protoMsg) as SevenDaysTargetDayProto;
                    // day, finishDay and rewardDay are passed as three arguments, in that order.
                    NetReceiverHandler.instance.Handle_SevenDayTarget_Day(msg.day, msg.finishDay, msg.rewardDay);
                    break;                            
                }
                case MessageType.S2C_SEVENDAYSSTORE_GET_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_SEVENDAYSSTORE_GET_INFO");
                    SevenDaysStoreInfoProto msg = Client.Instance.DeserializeMsg<SevenDaysStoreInfoProto>(protoMsg) as SevenDaysStoreInfoProto;
                    // The seven-day store's info, buy result and item count each have their own
                    // proto and builder.
                    NetReceiverHandler.instance.Handle_SevenDaysStoreGetInfo(ClientClass.S2C_Build_SevenDaysStoreInfo(msg));
                    break;                            
                }
                case MessageType.S2C_SEVENDAYSSTORE_BUY:
                {
                    DebugLog.DebugOnlyLog("S2C_SEVENDAYSSTORE_BUY");
                    SevenDaysStoreBuyResultProto msg = Client.Instance.DeserializeMsg<SevenDaysStoreBuyResultProto>(protoMsg) as SevenDaysStoreBuyResultProto;
                    NetReceiverHandler.instance.Handle_SevenDaysStoreBuy(ClientClass.S2C_BuildSevenDaysStoreBuyResult(msg));
                    break;                            
                }
                case MessageType.S2C_SEVENDAYSSTORE_ITEMNUM:
                {
                    DebugLog.DebugOnlyLog("S2C_SEVENDAYSSTORE_ITEMNUM");
                    SevenDaysStoreNumChangeProto msg = Client.Instance.DeserializeMsg<SevenDaysStoreNumChangeProto>(protoMsg) as SevenDaysStoreNumChangeProto;
                    NetReceiverHandler.instance.Handle_SevenDaysStoreItemNum(ClientClass.S2C_BuildSevenDaysStoreNumChange(msg));
                    break;                            
                }
                case MessageType.S2C_ACHIEVEMENT_GET_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACHIEVEMENT_GET_INFO");
                    AchievementProto msg = Client.Instance.DeserializeMsg<AchievementProto>(protoMsg) as AchievementProto;
                    // Achievement info and reach data are converted; the reward result uses a
                    // builder named S2C_AchiementGetRewardResult.
                    NetReceiverHandler.instance.Handle_Achievement_Info(ClientClass.S2C_Build_AchievementInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACHIEVEMENT_REACH:
                {
                    DebugLog.DebugOnlyLog("S2C_ACHIEVEMENT_REACH");
                    AchievementReachProto msg = Client.Instance.DeserializeMsg<AchievementReachProto>(protoMsg) as AchievementReachProto;
                    NetReceiverHandler.instance.Handle_Achievement_Reach(ClientClass.S2C_Build_AchievementReach(msg));
                    break;                            
                }
                case MessageType.S2C_ACHIEVEMENT_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_ACHIEVEMENT_GET_REWARD");
                    AchievementGetRewardProto msg = Client.Instance.DeserializeMsg<AchievementGetRewardProto>(protoMsg) as AchievementGetRewardProto;
                    NetReceiverHandler.instance.Handle_Achievement_Get_Reward(ClientClass.S2C_AchiementGetRewardResult(msg));
                    break;                            
                }
                case MessageType.S2C_ACHIEVEMENT_POWER_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_ACHIEVEMENT_POWER_CHANGE NeedBigDecimal");
                    LongValueProto msg = Client.Instance.DeserializeMsg<LongValueProto>(protoMsg) as LongValueProto;
                    break;                            
                }
                case MessageType.S2C_SEVENDAYSTARGET_GET_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_SEVENDAYSTARGET_GET_INFO");
                    SevenDaysInfoProto msg = Client.Instance.DeserializeMsg<SevenDaysInfoProto>(protoMsg) as SevenDaysInfoProto;
                    // The seven-day target info, reward and reach cases each go through a builder;
                    // the alert count below is a plain integer.
                    NetReceiverHandler.instance.Handle_SevenDaysTarget_GetInfo(ClientClass.S2C_Build_SevenDaysTargetInfo(msg));
                    break;                            
                }
                case MessageType.S2C_SEVENDAYSTARGET_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_SEVENDAYSTARGET_GET_REWARD");
                    SevenDaysGetRewardProto msg = Client.Instance.DeserializeMsg<SevenDaysGetRewardProto>(protoMsg) as SevenDaysGetRewardProto;
                    NetReceiverHandler.instance.Handle_SevenDaysTarget_GetReward(ClientClass.S2C_Build_SevenDaysGetReward(msg));
                    break;                            
                }
                case MessageType.S2C_SEVENDAYSTARGET_REACH:
                {
                    DebugLog.DebugOnlyLog("S2C_SEVENDAYSTARGET_REACH");
                    SevenDaysReachProto msg = Client.Instance.DeserializeMsg<SevenDaysReachProto>(protoMsg) as SevenDaysReachProto;
                    NetReceiverHandler.instance.Handle_SevenDaysTarget_Reach(ClientClass.S2C_Build_SevenDaysReachInfo(msg));
                    break;                            
                }
                case MessageType.S2C_SEVENDAYS_ALERT_NUM:
                {
                    DebugLog.DebugOnlyLog("S2C_SEVENDAYS_ALERT_NUM");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.Handle_SevenDaysTarget_AlertNum(msg.value);
                    break;                            
                }
                case MessageType.S2C_ACHIEVEMENT_ALERT_NUM:
                {
                    DebugLog.DebugOnlyLog("S2C_ACHIEVEMENT_ALERT_NUM");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The achievement alert count is a single integer passed unchanged.
                    NetReceiverHandler.instance.Handle_Achievement_Alert_Num(msg.value);
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_EXCHANGE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_EXCHANGE_INFO");
                    ActivityExchangeProto msg = Client.Instance.DeserializeMsg<ActivityExchangeProto>(protoMsg) as ActivityExchangeProto;
                    // The activity info cases from here through S2C_ACTIVITY_ALTAR_INFO each
                    // convert their proto with a matching S2C_Build_Activity*Info builder and call
                    // a Handle_TLA_* handler.
                    NetReceiverHandler.instance.Handle_TLA_Exchange_Info(ClientClass.S2C_Build_ActivityExchangeInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_RECHARGE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_RECHARGE_INFO");
                    ActivityRechargeProto msg = Client.Instance.DeserializeMsg<ActivityRechargeProto>(protoMsg) as ActivityRechargeProto;
                    NetReceiverHandler.instance.Handle_TLA_Recharge_Info(ClientClass.S2C_Build_ActivityRechargeInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_SECKILL_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_SECKILL_INFO");
                    ActivitySeckillProto msg = Client.Instance.DeserializeMsg<ActivitySeckillProto>(protoMsg) as ActivitySeckillProto;
                    NetReceiverHandler.instance.Handle_TLA_SecKill_Info(ClientClass.S2C_Build_ActivitySecKillInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_UPGRADE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_UPGRADE_INFO");
                    ActivityUpgradeProto msg = Client.Instance.DeserializeMsg<ActivityUpgradeProto>(protoMsg) as ActivityUpgradeProto;
                    NetReceiverHandler.instance.Handle_TLA_UpGrade_Info(ClientClass.S2C_Build_ActivityUpgradeInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_SPEND_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_SPEND_INFO");
                    ActivitySpendProto msg = Client.Instance.DeserializeMsg<ActivitySpendProto>(protoMsg) as ActivitySpendProto;
                    NetReceiverHandler.instance.Handle_TLA_Spend_Info(ClientClass.S2C_Build_ActivitySpendInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_CUBE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_CUBE_INFO");
                    ActivityCubeProto msg = Client.Instance.DeserializeMsg<ActivityCubeProto>(protoMsg) as ActivityCubeProto;
                    NetReceiverHandler.instance.Handle_TLA_Cube_Info(ClientClass.S2C_Build_ActivityCubeInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_LOGIN_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_LOGIN_INFO");
                    ActivityLoginProto msg = Client.Instance.DeserializeMsg<ActivityLoginProto>(protoMsg) as ActivityLoginProto;
                    NetReceiverHandler.instance.Handle_TLA_Login_Info(ClientClass.S2C_Build_ActivityLoginInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_ALTAR_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_ALTAR_INFO");
                    ActivityAltarProto msg = Client.Instance.DeserializeMsg<ActivityAltarProto>(protoMsg) as ActivityAltarProto;
                    NetReceiverHandler.instance.Handle_TLA_Altar_Info(ClientClass.S2C_Build_ActivityAltarInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_CUBE:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_CUBE");
                    ActivityCubeResponseProto msg = Client.Instance.DeserializeMsg<ActivityCubeResponseProto>(protoMsg) as ActivityCubeResponseProto;
                    // The cube transform response is converted by S2C_BuildActivityCubeResponse.
                    NetReceiverHandler.instance.Handle_TLA_CUBE_TransformResponse(ClientClass.S2C_BuildActivityCubeResponse(msg));
                    break;                            
                }
                case MessageType.S2C_ENTER_ACTIVITY:
                {
                    DebugLog.DebugOnlyLog("S2C_ENTER_ACTIVITY");
                    EnterActivityProto msg = Client.Instance.DeserializeMsg<EnterActivityProto>(protoMsg) as EnterActivityProto;
                    // Activity entry is converted by S2C_BuildEnterActivityResponse.
                    NetReceiverHandler.instance.Handle_EnterActivityResponse(ClientClass.S2C_BuildEnterActivityResponse(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_ANNOUNCE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_ANNOUNCE_INFO");
                    ActivityAnnounceProto msg = Client.Instance.DeserializeMsg<ActivityAnnounceProto>(protoMsg) as ActivityAnnounceProto;
                    // Announcements are converted by S2C_BuildActivityAnnouncementResponse.
                    NetReceiverHandler.instance.Handle_Activity_AnnounceInfo(ClientClass.S2C_BuildActivityAnnouncementResponse(msg));
                    break;                            
                }
                case MessageType.S2C_TIMESTARGET_GET_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_TIMESTARGET_GET_INFO");
                    TimesTargetInfoProto msg = Client.Instance.DeserializeMsg<TimesTargetInfoProto>(protoMsg) as TimesTargetInfoProto;
                    // The times-target info, reward and reach cases each convert their proto; the
                    // alert case passes two integers and the id case builds a brief info.
                    NetReceiverHandler.instance.Handle_TimesTargetGetInfo(ClientClass.S2C_BuildTimesTargetInfo(msg));
                    break;                            
                }
                case MessageType.S2C_TIMESTARGET_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_TIMESTARGET_GET_REWARD");
                    TimesGetRewardProto msg = Client.Instance.DeserializeMsg<TimesGetRewardProto>(protoMsg) as TimesGetRewardProto;
                    NetReceiverHandler.instance.Handle_TimesTargetGetReward(ClientClass.S2C_BuildTimesTargetGetReward(msg));
                    break;                            
                }
                case MessageType.S2C_TIMESTARGET_REACH:
                {
                    DebugLog.DebugOnlyLog("S2C_TIMESTARGET_REACH");
                    TimesTargetReachProto msg = Client.Instance.DeserializeMsg<TimesTargetReachProto>(protoMsg) as TimesTargetReachProto;
                    NetReceiverHandler.instance.Handle_TimesTargetReach(ClientClass.S2C_BuildTimesTargetReach(msg));
                    break;                            
                }
                case MessageType.S2C_TIMESTARGET_ALERT_NUM:
                {
                    DebugLog.DebugOnlyLog("S2C_TIMESTARGET_ALERT_NUM");
                    IntIntProto msg = Client.Instance.DeserializeMsg<IntIntProto>(protoMsg) as IntIntProto;
                    // Two integers are passed in field order to Handle_TimesTargetAlert.
                    NetReceiverHandler.instance.Handle_TimesTargetAlert(msg.intValue1, msg.intValue2);
                    break;                            
                }
                case MessageType.S2C_TIMESTARGET_ID:
                {
                    DebugLog.DebugOnlyLog("S2C_TIMESTARGET_ID");
                    TimesInfoProto msg = Client.Instance.DeserializeMsg<TimesInfoProto>(protoMsg) as TimesInfoProto;
                    NetReceiverHandler.instance.Handle_TimesTargetID(ClientClass.S2C_BuildTimesBriefInfo(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_ALTAR:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_ALTAR");
                    ActivityAltarResponseProto msg = Client.Instance.DeserializeMsg<ActivityAltarResponseProto>(protoMsg) as ActivityAltarResponseProto;
                    // The altar prayer response is converted by S2C_Build_ActivityPrayResponse.
                    NetReceiverHandler.instance.Handle_TLA_Altar_PrayResponse(ClientClass.S2C_Build_ActivityPrayResponse(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_EXCHANGE_EXCHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_EXCHANGE_EXCHANGE");
                    ActivityExchangeExchangeResultProto msg = Client.Instance.DeserializeMsg<ActivityExchangeExchangeResultProto>(protoMsg) as ActivityExchangeExchangeResultProto;
                    // The reward and purchase results from here through S2C_ACTIVITY_SECKILL_BUY
                    // each use their own result proto and builder.
                    NetReceiverHandler.instance.Handle_TLA_Exchange_ExchangeResult(ClientClass.S2C_Build_ActivityExchangeExchangeResult(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_RECHARGE_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_RECHARGE_GET_REWARD");
                    ActivityRechargeGetRewardResultProto msg = Client.Instance.DeserializeMsg<ActivityRechargeGetRewardResultProto>(protoMsg) as ActivityRechargeGetRewardResultProto;
                    NetReceiverHandler.instance.Handle_TLA_RechargeResult(ClientClass.S2C_BuildAcvitiyRechargeGetRewardResult(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_SPEND_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_SPEND_GET_REWARD");
                    ActivitySpendGetRewardResultProto msg = Client.Instance.DeserializeMsg<ActivitySpendGetRewardResultProto>(protoMsg) as ActivitySpendGetRewardResultProto;
                    NetReceiverHandler.instance.Handle_TLA_ConsumeResult(ClientClass.S2C_BuildActivitySpendGetRewardResult(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_LOGIN_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_LOGIN_GET_REWARD");
                    ActivityLoginGetRewardResultProto msg = Client.Instance.DeserializeMsg<ActivityLoginGetRewardResultProto>(protoMsg) as ActivityLoginGetRewardResultProto;
                    NetReceiverHandler.instance.Handle_TLA_LoginResult(ClientClass.S2C_BuildActivityLogInGetRewardResult(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_UPGRADE_GET_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_UPGRADE_GET_REWARD");
                    ActivityUpgradeGetRewardResultProto msg = Client.Instance.DeserializeMsg<ActivityUpgradeGetRewardResultProto>(protoMsg) as ActivityUpgradeGetRewardResultProto;
                    NetReceiverHandler.instance.Handle_TLA_UpgradeResult(ClientClass.S2C_BuildActivityUpgradeGetRewardResult(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_SECKILL_BUY:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_SECKILL_BUY");
                    ActivitySeckillBuyResultProto msg = Client.Instance.DeserializeMsg<ActivitySeckillBuyResultProto>(protoMsg) as ActivitySeckillBuyResultProto;
                    NetReceiverHandler.instance.Handle_TLA_SecKill_BuyResult(ClientClass.S2C_BuildSecKillBuyResult(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_SECKILL_NUM_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_SECKILL_NUM_CHANGE");
                    ActivitySeckillNumChangeProto msg = Client.Instance.DeserializeMsg<ActivitySeckillNumChangeProto>(protoMsg) as ActivitySeckillNumChangeProto;
                    // Seckill count changes are converted by S2C_BuildSecKillNumChange.
                    NetReceiverHandler.instance.Handle_TLA_SecKill_NumChange(ClientClass.S2C_BuildSecKillNumChange(msg));
                    break;                            
                }
                case MessageType.S2C_ACTIVITY_STATUS:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_STATUS");
                    ActivityStatusProto msg = Client.Instance.DeserializeMsg<ActivityStatusProto>(protoMsg) as ActivityStatusProto;
                    // Activity status is converted by S2C_BuildTLAStatus.
                    NetReceiverHandler.instance.Handle_TLA_Status(ClientClass.S2C_BuildTLAStatus(msg));
                    break;                            
                }
                case MessageType.S2C_ERROR_STRING:
                {
                    // Deserialized before logging so that the error text appears in the log line;
                    // the string goes to HandleErrorString unchanged.
                    var msg = Client.Instance.DeserializeMsg<StringValueProto>(protoMsg) as StringValueProto;
                    DebugLog.DebugOnlyLog("S2C_Error_String msg = " + msg.value);
                    NetReceiverHandler.instance.HandleErrorString(msg.value);
                    break;
                }
                case MessageType.S2C_SERVER_FORCE_ACTION:
                {
                    // Both integers are logged and then passed in field order to
                    // HandleServerForceAction.
                    var msg = Client.Instance.DeserializeMsg<IntIntProto>(protoMsg) as IntIntProto;
                    DebugLog.DebugOnlyLog("S2C_ServerForceAction msg = " + msg.intValue1.ToString() + " " + msg.intValue2.ToString());
                    NetReceiverHandler.instance.HandleServerForceAction(msg.intValue1, msg.intValue2);
                    break;
                }
                case MessageType.S2C_FUNCTION_LOCK:
                {
                    DebugLog.DebugOnlyLog("S2C_FUNCTION_LOCK");
                    // The values collection of IntValuesProto is passed as it is, with no copy or
                    // conversion.
                    var msg = Client.Instance.DeserializeMsg<IntValuesProto>(protoMsg) as IntValuesProto;

                    NetReceiverHandler.instance.HandleServerFunctionLock(msg.values);
                    break;
                }
                case MessageType.S2C_FUNCTION_VERSION:
                {
                    // Deserialized before logging so that the function version number is in the
                    // log line.
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    DebugLog.DebugOnlyLog("S2C_FUNCTION_VERSION msg = " + msg.value.ToString());
                    NetReceiverHandler.instance.Handle_FunctionVersion(msg.value);
                    break;
                }
                case MessageType.S2C_ACTIVITY_DIAL_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_DIAL_INFO");
                    ActivityDialProto msg = Client.Instance.DeserializeMsg<ActivityDialProto>(protoMsg) as ActivityDialProto;
                    // Dial info is converted by S2C_BuildActivityDialInfo.
                    NetReceiverHandler.instance.HandleActivityDialInfo(ClientClass.S2C_BuildActivityDialInfo(msg));
                    break;
                }
                case MessageType.S2C_DIAL_LUCKY_INFO_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_DIAL_LUCKY_INFO_CHANGE");
                    ActivityDialTotalInfoProto msg = Client.Instance.DeserializeMsg<ActivityDialTotalInfoProto>(protoMsg) as ActivityDialTotalInfoProto;
                    // curTotalNum, nextNeedTotalNum and luckyInfo are passed positionally;
                    // luckyInfo comes straight from the proto.
                    NetReceiverHandler.instance.HandleActivityLuckyInfoChange(msg.curTotalNum, msg.nextNeedTotalNum, msg.luckyInfo);
                    break;
                }
                case MessageType.S2C_DIAL_SERVERNUM_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_DIAL_SERVERNUM_CHANGE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The server recharge count is a single integer passed unchanged.
                    NetReceiverHandler.instance.HandleActivityDial_ServerRechargeNumChange(msg.value);
                    break;
                }
                case MessageType.S2C_DIAL_REMAINTIMES_CHANGE:
                {
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // Deserialized before logging so that the remaining draw count appears in the
                    // log line.
                    DebugLog.DebugOnlyLog("S2C_DIAL_REMAINTIMES_CHANGE msg = " + msg.value);
                    NetReceiverHandler.instance.HandleActivityDial_PlayerRemainsDrawTimesChange(msg.value);
                    break;
                }
                case MessageType.S2C_DIAL_DRAW:
                {
                    DebugLog.DebugOnlyLog("S2C_DIAL_DRAW");
                    ActivityDialGetRewardResultProto msg = Client.Instance.DeserializeMsg<ActivityDialGetRewardResultProto>(protoMsg) as ActivityDialGetRewardResultProto;
                    // Draw results are converted by S2C_BuildDialGetRewardResult.
                    NetReceiverHandler.instance.HandleActivityDial_DrawResult(ClientClass.S2C_BuildDialGetRewardResult(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_CONTRACT_QUERRY:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_CONTRACT_QUERRY");
                    ContractRelationProto msg = Client.Instance.DeserializeMsg<ContractRelationProto>(protoMsg) as ContractRelationProto;
                    // The query, approve and cancel cases share ContractRelationProto. Each passes
                    // result separately and converts the nested contract with
                    // S2C_BuildActivityContractInfo.
                    NetReceiverHandler.instance.HandleActivityContractQuery(msg.result, ClientClass.S2C_BuildActivityContractInfo(msg.contract));
                    break;
                }
                case MessageType.S2C_ACTIVITY_CONTRACT_APPROVE:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_CONTRACT_APPROVE");
                    ContractRelationProto msg = Client.Instance.DeserializeMsg<ContractRelationProto>(protoMsg) as ContractRelationProto;
                    NetReceiverHandler.instance.HandleActivityContractApprove(msg.result, ClientClass.S2C_BuildActivityContractInfo(msg.contract));
                    break;
                }
                case MessageType.S2C_ACTIVITY_CONTRACT_CANCEL:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_CONTRACT_CANCEL");
                    ContractRelationProto msg = Client.Instance.DeserializeMsg<ContractRelationProto>(protoMsg) as ContractRelationProto;
                    NetReceiverHandler.instance.HandleActivityContractCancel(msg.result, ClientClass.S2C_BuildActivityContractInfo(msg.contract));
                    break;
                }
                case MessageType.S2C_ACTIVITY_CONTRACTINFO_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_CONTRACTINFO_CHANGE");
                    ContractPlayerInfoProto msg = Client.Instance.DeserializeMsg<ContractPlayerInfoProto>(protoMsg) as ContractPlayerInfoProto;
                    // A player's contract info change is converted by
                    // S2C_BuildActivityContractPlayerInfo.
                    NetReceiverHandler.instance.HandleActivityContractInfoChange(ClientClass.S2C_BuildActivityContractPlayerInfo(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_CONTRACT_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_CONTRACT_INFO");
                    ActivityContractProto msg = Client.Instance.DeserializeMsg<ActivityContractProto>(protoMsg) as ActivityContractProto;
                    // Here S2C_BuildActivityContractInfo receives an ActivityContractProto
                    // directly rather than a nested contract field.
                    NetReceiverHandler.instance.HandleActivityContractInfo(ClientClass.S2C_BuildActivityContractInfo(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_SIGN_APPLY:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_SIGN_APPLY");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The sign-apply result is a single integer.
                    NetReceiverHandler.instance.HandleActivityContractSignApply(msg.value);
                    break;
                }
                case MessageType.S2C_ENTER_BACKYARDMINE:
                {
                    DebugLog.DebugOnlyLog("S2C_ENTER_BACKYARDMINE");
                    BackyardMineProto msg = Client.Instance.DeserializeMsg<BackyardMineProto>(protoMsg) as BackyardMineProto;
                    // The backyard mine entry, upgrade, show-reward and get-reward cases each have
                    // their own proto and builder.
                    NetReceiverHandler.instance.HandleEnterBackYardMine(ClientClass.S2C_BuildBackyardMineInfo(msg));
                    break;
                }
                case MessageType.S2C_UPGRADE_BACKYARDMINE:
                {
                    DebugLog.DebugOnlyLog("S2C_UPGRADE_BACKYARDMINE");
                    BackyardMineUpgradeResponseProto msg = Client.Instance.DeserializeMsg<BackyardMineUpgradeResponseProto>(protoMsg) as BackyardMineUpgradeResponseProto;
                    NetReceiverHandler.instance.HandleUpgradeBackYardResponse(ClientClass.S2C_BuildBackYardMineUpgradeResponse(msg));
                    break;
                }
                case MessageType.S2C_SHOW_BACKYARDMINE_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_SHOW_BACKYARDMINE_REWARD");
                    BackyardMineShowRewardProto msg = Client.Instance.DeserializeMsg<BackyardMineShowRewardProto>(protoMsg) as BackyardMineShowRewardProto;
                    NetReceiverHandler.instance.HandleShowBackYardReward(ClientClass.S2C_BuildBackyardMineShowRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_GET_BACKYARDMINE_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_GET_BACKYARDMINE_REWARD");
                    BackyardMineGetRewardProto msg = Client.Instance.DeserializeMsg<BackyardMineGetRewardProto>(protoMsg) as BackyardMineGetRewardProto;
                    NetReceiverHandler.instance.HandleGetBackYardReward(ClientClass.S2C_BuildBackyardMineGetRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_ENTER_CLIFFMOUNTAIN:
                {
                    DebugLog.DebugOnlyLog("S2C_ENTER_CLIFFMOUNTAIN");
                    // Shares CliffMountainProto and S2C_BuildCliffMountainInfo with
                    // S2C_CLIFFMOUNTAIN_INFO_CHANGE; only the handler differs.
                    CliffMountainProto msg = Client.Instance.DeserializeMsg<CliffMountainProto>(protoMsg) as CliffMountainProto;
                    NetReceiverHandler.instance.HandleEnterCliffMountainInfo(ClientClass.S2C_BuildCliffMountainInfo(msg));
                    break;
                }
                case MessageType.S2C_OPEN_CLIFFMOUNTAIN:
                {
                    DebugLog.DebugOnlyLog("S2C_OPEN_CLIFFMOUNTAIN");
                    OpenCliffMountainResponseProto msg = Client.Instance.DeserializeMsg<OpenCliffMountainResponseProto>(protoMsg) as OpenCliffMountainResponseProto;
                    // Unlike most cases, this one builds the handler's argument here: a new
                    // C_CliffMountainInfo whose detail list is filled from the converted response.
                    C_CliffMountainInfo info = new C_CliffMountainInfo();
                    // Clear runs on the list of the object just created, so it only matters if the
                    // C_CliffMountainInfo constructor puts entries in that list. If the list were
                    // null, this line would throw.
                    info.mountainDetailInfoList.Clear();
                    // Copies only detailInfoList from the converted response; every other field of
                    // info keeps the value the constructor gave it.
                    info.mountainDetailInfoList.AddRange(ClientClass.S2C_BuildOpenCliffMountainResponse(msg).detailInfoList);
                    DebugLog.DebugOnlyLog("info.mountainDetailInfoList Count = " + info.mountainDetailInfoList.Count.ToString());
                    // result comes from the raw proto, and info holds only the copied details.
                    NetReceiverHandler.instance.HandleOpenCliffMountainResponse(msg.result, info);
                    break;
                }
                case MessageType.S2C_ROB_CLIFFMOUNTAIN:
                {
                    DebugLog.DebugOnlyLog("S2C_ROB_CLIFFMOUNTAIN");
                    RobMineResponseProto msg = Client.Instance.DeserializeMsg<RobMineResponseProto>(protoMsg) as RobMineResponseProto;
                    // The rob response is converted by S2C_BuildRobMineResponse.
                    NetReceiverHandler.instance.HandleRobCliffMountainResponse(ClientClass.S2C_BuildRobMineResponse(msg));
                    break;
                }
                case MessageType.S2C_TAKEorGIVEUP_CLIFFMOUNTAIN:
                {
                    DebugLog.DebugOnlyLog("S2C_TAKEorGIVEUP_CLIFFMOUNTAIN");
                    TakeOrGiveUpResponseProto msg = Client.Instance.DeserializeMsg<TakeOrGiveUpResponseProto>(protoMsg) as TakeOrGiveUpResponseProto;
                    // The take-or-give-up response is converted by
                    // S2C_BuildTakeOrGiveUpMineResponse.
                    NetReceiverHandler.instance.HandleTakeOrGiveUpCliffMountain(ClientClass.S2C_BuildTakeOrGiveUpMineResponse(msg));
                    break;
                }
                case MessageType.S2C_SHOW_CLIFFMOUNTAIN_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_SHOW_CLIFFMOUNTAIN_REWARD");
                    CliffMountainShowRewardProto msg = Client.Instance.DeserializeMsg<CliffMountainShowRewardProto>(protoMsg) as CliffMountainShowRewardProto;
                    // Showing and collecting cliff mountain rewards use separate protos and
                    // builders.
                    NetReceiverHandler.instance.HandleShowCliffMountainReward(ClientClass.S2C_BuildCliffMountainShowRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_GET_CLIFFMOUNTAIN_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_GET_CLIFFMOUNTAIN_REWARD");
                    CliffMountainGetRewardProto msg = Client.Instance.DeserializeMsg<CliffMountainGetRewardProto>(protoMsg) as CliffMountainGetRewardProto;
                    NetReceiverHandler.instance.HandleGetCliffMountainReward(ClientClass.S2C_BuildCliffmountainGetRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_REFREASH_CLIFFMOUNTAIN:
                {
                    DebugLog.DebugOnlyLog("S2C_REFREASH_CLIFFMOUNTAIN");
                    RefreshCliffMountainResponseProto msg = Client.Instance.DeserializeMsg<RefreshCliffMountainResponseProto>(protoMsg) as RefreshCliffMountainResponseProto;
                    // Refresh results are converted by S2C_BuildRefreshCliffMountainResponse.
                    NetReceiverHandler.instance.HandleRefreshCliffMountainResponse(ClientClass.S2C_BuildRefreshCliffMountainResponse(msg));
                    break;
                }
                case MessageType.S2C_CLIFFMOUNTAIN_INFO_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_CLIFFMOUNTAIN_INFO_CHANGE");
                    CliffMountainProto msg = Client.Instance.DeserializeMsg<CliffMountainProto>(protoMsg) as CliffMountainProto;
                    NetReceiverHandler.instance.HandleCliffMountainInfoChange(ClientClass.S2C_BuildCliffMountainInfo(msg));
                    break;
                }
                case MessageType.S2C_ENTER_ALCHEMY:
                {
                    DebugLog.DebugOnlyLog("S2C_ENTER_ALCHEMY");
                    AlchemyProto msg = Client.Instance.DeserializeMsg<AlchemyProto>(protoMsg) as AlchemyProto;
                    // Shares S2C_BuildAlchemyInfo with S2C_ALCHEMY_REFRESH, which applies it to
                    // the nested alchemy field.
                    NetReceiverHandler.instance.HandleEnterAlchemy(ClientClass.S2C_BuildAlchemyInfo(msg));
                    break;
                }
                case MessageType.S2C_ALCHEMY:
                {
                    DebugLog.DebugOnlyLog("S2C_ALCHEMY");
                    AlchemyResponseProto msg = Client.Instance.DeserializeMsg<AlchemyResponseProto>(protoMsg) as AlchemyResponseProto;
                    // The alchemy and break responses each have their own proto and builder.
                    NetReceiverHandler.instance.HandleAlchemy(ClientClass.S2C_BuildAlchemyResponse(msg));
                    break;
                }
                case MessageType.S2C_ALCHEMY_BREAK:
                {
                    DebugLog.DebugOnlyLog("S2C_ALCHEMY_BREAK");
                    AlchemyBreakResponseProto msg = Client.Instance.DeserializeMsg<AlchemyBreakResponseProto>(protoMsg) as AlchemyBreakResponseProto;
                    NetReceiverHandler.instance.HandleAlchemyBreak(ClientClass.S2C_BuildAlchemyBreakResponse(msg));
                    break;
                }
                case MessageType.S2C_ALCHEMY_REFRESH:
                {
                    DebugLog.DebugOnlyLog("S2C_ALCHEMY_REFRESH");
                    AlchemyRefreshProto msg = Client.Instance.DeserializeMsg<AlchemyRefreshProto>(protoMsg) as AlchemyRefreshProto;
                    // result is passed separately, and the nested alchemy message is converted
                    // with the same builder used on entry.
                    NetReceiverHandler.instance.HandleAlchemyRefresh(msg.result, ClientClass.S2C_BuildAlchemyInfo(msg.alchemy));
                    break;
                }
                case MessageType.S2C_ACTIVITY_NEWCUBE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_NEWCUBE_INFO");
                    ActivityNewCubeProto msg = Client.Instance.DeserializeMsg<ActivityNewCubeProto>(protoMsg) as ActivityNewCubeProto;
                    // New cube info and draw responses use separate builders.
                    NetReceiverHandler.instance.HandleActivityNewCubeInfo(ClientClass.S2C_BuildActivityNewCubeInfo(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_NEWCUBE_DRAW:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_NEWCUBE_DRAW");
                    ActivityNewCubeResponseProto msg = Client.Instance.DeserializeMsg<ActivityNewCubeResponseProto>(protoMsg) as ActivityNewCubeResponseProto;
                    NetReceiverHandler.instance.HandleActivityNewCubeDraw(ClientClass.S2C_BuildActivityNewCubeDrawResponse(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_ONCERECHARGE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_ONCERECHARGE_INFO");
                    ActivityOnceRechargeProto msg = Client.Instance.DeserializeMsg<ActivityOnceRechargeProto>(protoMsg) as ActivityOnceRechargeProto;
                    // One-time recharge info and its reward result use separate builders.
                    NetReceiverHandler.instance.HandelActivityOnceRechargeInfo(ClientClass.S2C_BuildActivitySingleChargeInfo(msg));
                    break;
                }
                case MessageType.S2C_ACTIVITY_ONCERECHARGE_GETREWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_ACTIVITY_ONCERECHARGE_GETREWARD");
                    ActivityOnceRechargeGetRewardResultProto msg = Client.Instance.DeserializeMsg<ActivityOnceRechargeGetRewardResultProto>(protoMsg) as ActivityOnceRechargeGetRewardResultProto;
                    NetReceiverHandler.instance.HandleActvitiyOnceRechargeGetReward(ClientClass.S2C_BuildActivitySingleChargeGetRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_OnKey_Item_Num_Change:
                {
                    DebugLog.DebugOnlyLog("S2C_OnKey_Item_Num_Change");
                    OneKeyItemsChangeProto msg = Client.Instance.DeserializeMsg<OneKeyItemsChangeProto>(protoMsg) as OneKeyItemsChangeProto;
                    // One-key item count changes are converted by S2C_BuildOneKeyItemsChange.
                    NetReceiverHandler.instance.HandleOneKeyItemNumChange(ClientClass.S2C_BuildOneKeyItemsChange(msg));
                    break;
                }
                case MessageType.S2C_SOUL_CONVERT:
                {
                    DebugLog.DebugOnlyLog("S2C_SOUL_CONVERT");
                    SoulConvertResponseProto msg = Client.Instance.DeserializeMsg<SoulConvertResponseProto>(protoMsg) as SoulConvertResponseProto;
                    // Six fields are passed positionally: result, source soul id, source fragment
                    // count, target soul id, target fragment count and the conversion amount.
                    NetReceiverHandler.instance.HandleSoulConvertResponse(msg.result, msg.sourceSoulId, msg.sourceFregmentNum, msg.targetSoulId, msg.targetFregmentNum, msg.convertNum);
                    break;
                }
                case MessageType.S2C_NOTICE:
                {
                    DebugLog.DebugOnlyLog("S2C_NOTICE");
                    StringValueProto msg = Client.Instance.DeserializeMsg<StringValueProto >(protoMsg) as StringValueProto;
                    // The notice text is a plain string passed unchanged.
                    NetReceiverHandler.instance.Handle_NOTICE(msg.value);
                    break;
                }
                case MessageType.S2C_NOTICE_ADD:
                {
                    DebugLog.DebugOnlyLog("S2C_NOTICE_ADD");
                    NoticeProto msg = Client.Instance.DeserializeMsg<NoticeProto >(protoMsg) as NoticeProto;
                    // Added notices are converted by S2C_Build_Notice.
                    NetReceiverHandler.instance.Handle_NOTICE_ADD(ClientClass.S2C_Build_Notice(msg));
                    break;
                }
                case MessageType.S2C_BROADCAST:
                {
                    DebugLog.DebugOnlyLog("S2C_BROADCAST");
                    WorldBroadcastProto msg = Client.Instance.DeserializeMsg<WorldBroadcastProto >(protoMsg) as WorldBroadcastProto;
                    // Same proto and builder as S2C_LOGIN_BROADCAST.
                    NetReceiverHandler.instance.Handle_BROADCAST(ClientClass.S2C_Build_WorldBroadcast(msg));
                    break;
                }
                case MessageType.S2C_BROADCAST_ADD:
                {
                    DebugLog.DebugOnlyLog("S2C_BROADCAST_ADD");
                    BroadcastProto msg = Client.Instance.DeserializeMsg<BroadcastProto >(protoMsg) as BroadcastProto;
                    // A single added broadcast uses BroadcastProto, not the WorldBroadcastProto of
                    // the full broadcast.
                    NetReceiverHandler.instance.Handle_BROADCAST_ADD(ClientClass.S2C_Build_Broadcast(msg));
                    break;
                }
                case MessageType.S2C_BROADCAST_REMOVE:
                {
                    DebugLog.DebugOnlyLog("S2C_BROADCAST_REMOVE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto >(protoMsg) as IntValueProto;
                    // Removal carries only the broadcast's integer identifier.
                    NetReceiverHandler.instance.Handle_BROADCAST_REMOVE(msg.value);
                    break;
                }
                case MessageType.S2C_MARKET_STALL_LIST:
                {
                    // Stall list, others' stall list, card search, accept order and new stall
                    // search are log-only.
                    DebugLog.DebugOnlyLog("S2C_MARKET_STALL_LIST ProtoMsg REMOVED");
                    break;                
                }
                case MessageType.S2C_MARKET_STALL_ADD:
                {
                    DebugLog.DebugOnlyLog("S2C_MARKET_STALL_ADD");
                    IntIntProto msg = Client.Instance.DeserializeMsg<IntIntProto>(protoMsg) as IntIntProto;
                    // Two integers from IntIntProto are passed in field order.
                    NetReceiverHandler.instance.Handle_MARKET_STALL_ADD(msg.intValue1, msg.intValue2);
                    break;
                }
                case MessageType.S2C_MARKET_STALL_REMOVE:
                {
                    DebugLog.DebugOnlyLog("S2C_MARKET_STALL_REMOVE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // Stall removal carries one integer.
                    NetReceiverHandler.instance.Handle_MARKET_STALL_REMOVE(msg.value);
                    break;
                }
                case MessageType.S2C_MARKET_OTHERS_STALL_LIST:
                {
                    DebugLog.DebugOnlyLog("S2C_MARKET_OTHERS_STALL_LIST ProtoMsg REMOVED");
                    break;                
                }
                case MessageType.S2C_MARKET_SEARCH_USER:
                {
                    DebugLog.DebugOnlyLog("S2C_MARKET_SEARCH_USER");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The user search result is a single integer.
                    NetReceiverHandler.instance.Handle_MARKET_SEARCH_USER(msg.value);
                    break;
                }
                case MessageType.S2C_MARKET_SEARCH_CARD_RESULT:
                {
                    DebugLog.DebugOnlyLog("S2C_MARKET_SEARCH_CARD_RESULT ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_MARKET_ACCEPT_ORDER:
                {
                    DebugLog.DebugOnlyLog("S2C_MARKET_ACCEPT_ORDER ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_MARKET_SEARCH_STALL_NEW:
                {
                    DebugLog.DebugOnlyLog("S2C_MARKET_SEARCH_STALL_NEW ProtoMsg REMOVED");
                    break;
                }
                case MessageType.S2C_BOSS_BOSS_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_BOSS_BOSS_INFO");
                    BossProto msg = Client.Instance.DeserializeMsg<BossProto >(protoMsg) as BossProto;
                    // The boss info, brief list, note, attack, reward and detail list cases each
                    // pair a proto with a matching S2C_Build_Boss* builder.
                    NetReceiverHandler.instance.Handle_BOSS_BOSS_INFO(ClientClass.S2C_Build_Boss(msg));
                    break;
                }
                case MessageType.S2C_BOSS_BOSS_LIST_BRIEF:
                {
                    DebugLog.DebugOnlyLog("S2C_BOSS_BOSS_LIST_BRIEF");
                    BossListBriefProto msg = Client.Instance.DeserializeMsg<BossListBriefProto >(protoMsg) as BossListBriefProto;
                    NetReceiverHandler.instance.Handle_BOSS_BOSS_LIST_BRIEF(ClientClass.S2C_Build_BossListBrief(msg));
                    break;
                }
                case MessageType.S2C_BOSS_NOTE:
                {
                    DebugLog.DebugOnlyLog("S2C_BOSS_NOTE");
                    BossNoteProto msg = Client.Instance.DeserializeMsg<BossNoteProto >(protoMsg) as BossNoteProto;
                    NetReceiverHandler.instance.Handle_BOSS_NOTE(ClientClass.S2C_Build_BossNote(msg));
                    break;
                }
                case MessageType.S2C_BOSS_ATTACK:
                {
                    DebugLog.DebugOnlyLog("S2C_BOSS_ATTACK");
                    BossAttackResultProto msg = Client.Instance.DeserializeMsg<BossAttackResultProto >(protoMsg) as BossAttackResultProto;
                    NetReceiverHandler.instance.Handle_BOSS_ATTACK(ClientClass.S2C_Build_BossAttackResult (msg));
                    break;
                }
                case MessageType.S2C_BOSS_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_BOSS_REWARD");
                    BossRewardProto msg = Client.Instance.DeserializeMsg<BossRewardProto >(protoMsg) as BossRewardProto;
                    NetReceiverHandler.instance.Handle_BOSS_REWARD(ClientClass.S2C_Build_BossReward(msg));
                    break;
                }
                case MessageType.S2C_BOSS_BOSS_LIST_DETAIL:
                {
                    DebugLog.DebugOnlyLog("S2C_BOSS_BOSS_LIST_DETAIL");
                    BossListDetailProto msg = Client.Instance.DeserializeMsg<BossListDetailProto >(protoMsg) as BossListDetailProto;
                    // Shares BossListDetailProto and S2C_Build_BossListDetail with S2C_LOGIN_BOSS.
                    NetReceiverHandler.instance.Handle_BOSS_BOSS_LIST_DETAIL(ClientClass.S2C_Build_BossListDetail(msg));
                    break;
                }
                case MessageType.S2C_BOSS_CLEAR_USELESS:
                {
                    // Only logged; the payload is not read.
                    DebugLog.DebugOnlyLog("S2C_BOSS_CLEAR_USELESS");
                    break;
                }
                case MessageType.S2C_PVP_PVP_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_PVP_PVP_INFO");
                    PvPBriefProto msg = Client.Instance.DeserializeMsg<PvPBriefProto >(protoMsg) as PvPBriefProto;
                    // Same proto and builder as S2C_LOGIN_PVP.
                    NetReceiverHandler.instance.Handle_PVP_PVP_INFO(ClientClass.S2C_Build_PvPBrief(msg));
                    break;
                }
                case MessageType.S2C_PVP_ATTACK:
                {
                    DebugLog.DebugOnlyLog("S2C_PVP_ATTACK");
                    PvPAttackResultProto msg = Client.Instance.DeserializeMsg<PvPAttackResultProto >(protoMsg) as PvPAttackResultProto;
                    // Shares the PvP attack result conversion with the scuffle and hegemony attack
                    // cases.
                    NetReceiverHandler.instance.Handle_PVP_ATTACK(ClientClass.S2C_Build_PvPAttackResult(msg));
                    break;
                }
                case MessageType.S2C_PVP_ATTACK_COMPLETE:
                {
                    DebugLog.DebugOnlyLog("S2C_PVP_ATTACK_COMPLETE");
                    PvPAttackCompleteResultProto msg = Client.Instance.DeserializeMsg<PvPAttackCompleteResultProto >(protoMsg) as PvPAttackCompleteResultProto;
                    NetReceiverHandler.instance.Handle_PVP_ATTACK_COMPLETE(ClientClass.S2C_Build_PvPAttackCompleteResult(msg));
                    break;
                }
                case MessageType.S2C_PVP_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_PVP_REWARD");
                    PvPRewardProto msg = Client.Instance.DeserializeMsg<PvPRewardProto >(protoMsg) as PvPRewardProto;
                    NetReceiverHandler.instance.Handle_PVP_REWARD(ClientClass.S2C_Build_PvPReward(msg));
                    break;
                }
                case MessageType.S2C_START_GBL:
                {
                    DebugLog.DebugOnlyLog("S2C_START_GBL");
                    EventGBLStartResponseProto msg = Client.Instance.DeserializeMsg<EventGBLStartResponseProto>(protoMsg) as EventGBLStartResponseProto;
                    // The start response is converted by S2C_BuildEventGoblinStartResponse.
                    NetReceiverHandler.instance.Handle_Start_GBL(ClientClass.S2C_BuildEventGoblinStartResponse(msg));
                    break;
                }
                case MessageType.S2C_END_GBL:
                {
                    DebugLog.DebugOnlyLog("S2C_END_GBL");
                    EventGBLEndResponseProto msg = Client.Instance.DeserializeMsg<EventGBLEndResponseProto>(protoMsg) as EventGBLEndResponseProto;
                    // result is passed separately, and the nested reward is converted by
                    // S2C_Build_Reward.
                    NetReceiverHandler.instance.HandleEndGBL(msg.result, ClientClass.S2C_Build_Reward(msg.reward));
                    break;
                }
                case MessageType.S2C_ENTER_DAMAGE:
                {
                    DebugLog.DebugOnlyLog("S2C_ENTER_DAMAGE");
                    EventDamageEnterResponseProto msg = Client.Instance.DeserializeMsg<EventDamageEnterResponseProto>(protoMsg) as EventDamageEnterResponseProto;
                    // The damage-ladder enter, start and end responses each have their own proto
                    // and builder.
                    NetReceiverHandler.instance.HandleEnterDamageLadder(ClientClass.S2C_BuildDamageLadderEnterResponse(msg));
                    break;
                }
                case MessageType.S2C_START_DAMAGE:
                {
                    DebugLog.DebugOnlyLog("S2C_START_DAMAGE");
                    EventDamageStartResponseProto msg = Client.Instance.DeserializeMsg<EventDamageStartResponseProto>(protoMsg) as EventDamageStartResponseProto;
                    NetReceiverHandler.instance.HandleStartDamageLadder(ClientClass.S2C_BuildDamageLadderStartResponse(msg));
                    break;
                }
                case MessageType.S2C_END_DAMAGE:
                {
                    DebugLog.DebugOnlyLog("S2C_END_DAMAGE");
                    EventDamageEndResponseProto msg = Client.Instance.DeserializeMsg<EventDamageEndResponseProto>(protoMsg) as EventDamageEndResponseProto;
                    NetReceiverHandler.instance.HandleEndDamageLadder(ClientClass.S2C_BuildDamageLadderEndResponse(msg));
                    break;
                }
                case MessageType.S2C_RANKLIST:
                {
                    DebugLog.DebugOnlyLog("S2C_RANKLIST");
                    RankListResponseProto msg = Client.Instance.DeserializeMsg<RankListResponseProto>(protoMsg) as RankListResponseProto;
                    // Rank lists here use RankListResponseProto and S2C_BuildRankListResponse, not
                    // the RankListProto used by the season and event rankings.
                    NetReceiverHandler.instance.HandleRankList(ClientClass.S2C_BuildRankListResponse(msg));
                    break;
                }
                case MessageType.S2C_BUY_MONTHCARD:
                {
                    DebugLog.DebugOnlyLog("S2C_BUY_MONTHCARD");
                    BuyMonthCardResponseProto msg = Client.Instance.DeserializeMsg<BuyMonthCardResponseProto>(protoMsg) as BuyMonthCardResponseProto;
                    // Month-card and diamond purchase responses use separate builders.
                    NetReceiverHandler.instance.HandleBuyMonthCard(ClientClass.S2C_BuildBuyMonthCardResponse(msg));
                    break;
                }
                case MessageType.S2C_BUY_DIAMOND:
                {
                    DebugLog.DebugOnlyLog("S2C_BUY_DIAMOND");
                    BuyDiamandResponseProto msg = Client.Instance.DeserializeMsg<BuyDiamandResponseProto>(protoMsg) as BuyDiamandResponseProto;
                    NetReceiverHandler.instance.HandleBuyDiamond(ClientClass.S2C_BuildBuyDiamondResponse(msg));
                    break;
                }
                case MessageType.S2C_SOUL_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_SOUL_CHANGE");
                    var msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The soul count is a single integer.
                    NetReceiverHandler.instance.HandleSoulChange(msg.value);
                    break;
                }
                case MessageType.S2C_VIP_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_VIP_CHANGE");
                    var msg = Client.Instance.DeserializeMsg<VipExpChangeProto>(protoMsg) as VipExpChangeProto;
                    // VIP experience changes are converted by S2C_BuildVIPExpChangeResponse.
                    NetReceiverHandler.instance.HandleVIPExpChange(ClientClass.S2C_BuildVIPExpChangeResponse(msg));
                    break;
                }
                case MessageType.S2C_FIRSTRECHARGE_REWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_FIRSTRECHARGE_REWARD");
                    var msg = Client.Instance.DeserializeMsg<FirstRewardProto>(protoMsg) as FirstRewardProto;
                    // The first-recharge reward is converted by
                    // S2C_BuildFirstChargeRewardResponse.
                    NetReceiverHandler.instance.HandleFirstRechargeReward(ClientClass.S2C_BuildFirstChargeRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_PLAYER_ALIVE:
                {
                    // Logged at error level, and HandlePlayerAliveResponse is still called with no
                    // arguments.
                    Debug.LogError("S2C_PLAYER_ALIVE NOT Implemented");
                    NetReceiverHandler.instance.HandlePlayerAliveResponse();
                    break;
                }
                case MessageType.S2C_BEGIN_SECRETPLACE_FIGHT:
                {
                    // These secret place cases deserialize before logging; each uses its own
                    // builder.
                    BeginSecretPlaceFightResponseProto msg = Client.Instance.DeserializeMsg<BeginSecretPlaceFightResponseProto>(protoMsg) as BeginSecretPlaceFightResponseProto;
                    DebugLog.DebugOnlyLog("S2C_BEGIN_SECRETPLACE_FIGHT");
                    NetReceiverHandler.instance.HandleBeginSecretPlaceFight(ClientClass.S2C_BuildSecretPlaceFightResponse(msg));
                    break;
                }
                case MessageType.S2C_END_SECRETPLACE_FIHGT:
                {
                    EndSecretPlaceFightResponseProto msg = Client.Instance.DeserializeMsg<EndSecretPlaceFightResponseProto>(protoMsg) as EndSecretPlaceFightResponseProto;
                    DebugLog.DebugOnlyLog("S2C_END_SECRETPLACE_FIHGT");
                    NetReceiverHandler.instance.HandleEndSecretPlaceFight(ClientClass.S2C_BuildEndSecretPlaceResponse(msg));
                    break;
                }
                case MessageType.S2C_RESET_SECRETPLACE:
                {
                    ResetResponseProto msg = Client.Instance.DeserializeMsg<ResetResponseProto>(protoMsg) as ResetResponseProto;
                    DebugLog.DebugOnlyLog("S2C_RESET_SECRETPLACE");
                    NetReceiverHandler.instance.HandleSecretPlaceResetResponse(ClientClass.S2C_BuildResetResponse(msg));
                    break;
                }
                case MessageType.S2C_BEGIN_AUTO_UP:
                {
                    BeginAutoUpResponseProto msg = Client.Instance.DeserializeMsg<BeginAutoUpResponseProto>(protoMsg) as BeginAutoUpResponseProto;
                    DebugLog.DebugOnlyLog("S2C_BEGIN_AUTO_UP");
                    // The auto-up start response is converted by S2C_BuildBeginAutoUpResponse.
                    NetReceiverHandler.instance.HandleStartAutoUpResponse(ClientClass.S2C_BuildBeginAutoUpResponse(msg));
                    break;
                }
                case MessageType.S2C_END_AUTO_UP:
                {
                    // Only logged; the payload is not read.
                    DebugLog.DebugOnlyLog("S2C_END_AUTO_UP REMOVED");
                    break;
                }
                case MessageType.S2C_MINER_RESET:
                {
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    DebugLog.DebugOnlyLog("S2C_MINER_RESET");
                    // The mine reset carries one integer.
                    NetReceiverHandler.instance.HandleMineReset(msg.value);
                    break;
                }
                case MessageType.S2C_RANK_CHANGE:
                {
                    RankPersonProto msg = Client.Instance.DeserializeMsg<RankPersonProto>(protoMsg) as RankPersonProto;
                    DebugLog.DebugOnlyLog("S2C_RANK_CHANGE");
                    // Rank changes are converted by S2C_BuildRankChange.
                    NetReceiverHandler.instance.HandleRankChange(ClientClass.S2C_BuildRankChange(msg));
                    break;
                }
                case MessageType.S2C_SECRETSTORE_REFRESH_ITEM:
                {
                    StoreRefreshResponseProto msg = Client.Instance.DeserializeMsg<StoreRefreshResponseProto>(protoMsg) as StoreRefreshResponseProto;
                    DebugLog.DebugOnlyLog("S2C_SECRETSTORE_REFRESH_ITEM");
                    // The secret store refresh and buy responses use separate builders.
                    NetReceiverHandler.instance.HandleSecretStoreRefreshResponse(ClientClass.S2C_BuildSecretStoreRefreshResponse(msg));
                    break;
                }
                case MessageType.S2C_SECRETSTORE_BUY:
                {
                    StoreBuyItemResponseProto msg = Client.Instance.DeserializeMsg<StoreBuyItemResponseProto>(protoMsg) as StoreBuyItemResponseProto;
                    DebugLog.DebugOnlyLog("S2C_SECRETSTORE_BUY");
                    NetReceiverHandler.instance.HandleSecretStoreBuyItemRespose(ClientClass.S2C_BuildSecretStoreBuyItemResponse(msg));
                    break;
                }
                case MessageType.S2C_MINER_RESPONSE:
                {
                    MineResponseProto msg = Client.Instance.DeserializeMsg<MineResponseProto>(protoMsg) as MineResponseProto;
                    DebugLog.DebugOnlyLog("S2C_MINER_RESPONSE");
                    // The mine response and the manual reset response use separate builders.
                    NetReceiverHandler.instance.Handle_Mine_Response(ClientClass.S2C_BuildMineResponse(msg));
                    break;
                }
                case MessageType.S2C_MINER_MANULRESET:
                {
                    ResetMinerResponseProto msg = Client.Instance.DeserializeMsg<ResetMinerResponseProto>(protoMsg) as ResetMinerResponseProto;
                    DebugLog.DebugOnlyLog("S2C_MINER_MANULRESET");
                    NetReceiverHandler.instance.Handle_Mine_ManulRest(ClientClass.S2C_BuildMineManulRest(msg));
                    break;
                }
                case MessageType.S2C_BlackSmith_Melt:
                {
                    MeltResponseProto msg = Client.Instance.DeserializeMsg<MeltResponseProto>(protoMsg) as MeltResponseProto;
                    DebugLog.DebugOnlyLog("S2C_BlackSmith_Melt");
                    // Melt and rebirth responses each have their own builder.
                    NetReceiverHandler.instance.Handle_BlackSmith_Melt(ClientClass.S2C_BuildMeltREsponse(msg));
                    break;
                }
                case MessageType.S2C_BlackSmith_Rebirth:
                {
                    RebirthResponseProto msg = Client.Instance.DeserializeMsg<RebirthResponseProto>(protoMsg) as RebirthResponseProto;
                    DebugLog.DebugOnlyLog("S2C_BlackSmith_Rebirth");
                    NetReceiverHandler.instance.Handle_BlackSmith_Rebirth(ClientClass.S2C_BuildRebirthResponse(msg));
                    break;
                }
                case MessageType.S2C_RULEMANA_CHANGE:
                {
                    RulemanaChangeProto msg = Client.Instance.DeserializeMsg<RulemanaChangeProto>(protoMsg) as RulemanaChangeProto;
                    DebugLog.DebugOnlyLog("S2C_RULEMANA_CHANGE");
                    // Only the rulemana field is passed on.
                    NetReceiverHandler.instance.Handle_RuneEnergyChange(msg.rulemana);
                    break;
                }
                case MessageType.S2C_HANGUP_BEGIN:
                {
                    DebugLog.DebugOnlyLog("S2C_HANGUP_BEGIN");
                    HangupBeginResponseProto msg = Client.Instance.DeserializeMsg<HangupBeginResponseProto>(protoMsg) as HangupBeginResponseProto;
                    // result and startTime are passed separately.
                    NetReceiverHandler.instance.Handle_HangUpBegin(msg.result, msg.startTime);
                    break;
                }
                case MessageType.S2C_HANGUP_END:
                {
                    DebugLog.DebugOnlyLog("S2C_HANGUP_END");
                    HangupEndResponseProto msg = Client.Instance.DeserializeMsg<HangupEndResponseProto>(protoMsg) as HangupEndResponseProto;
                    // result, currentHangupTime and endTime are passed in that order.
                    NetReceiverHandler.instance.Handle_HangUpEnd(msg.result, msg.currentHangupTime, msg.endTime);
                    break;
                }
                case MessageType.S2C_HANGUP_BAG_RECEIVE:
                {
                    // This case and the three that follow write no log line. Bag contents and item
                    // count changes go through builders; gold and experience arrive as doubles.
                    HangupBagReceiveProto msg = Client.Instance.DeserializeMsg<HangupBagReceiveProto>(protoMsg) as HangupBagReceiveProto;
                    NetReceiverHandler.instance.Handle_HangUpBagReveive(ClientClass.S2C_BuildHangUpBagReceive(msg));
                    break;
                }
                case MessageType.S2C_HANGUP_ITEM_NUM_CHANGE:
                {
                    HangupItemNumChangeProto msg = Client.Instance.DeserializeMsg<HangupItemNumChangeProto>(protoMsg) as HangupItemNumChangeProto;
                    NetReceiverHandler.instance.Handle_HangUpItemNumChange(ClientClass.S2C_BuildHangUpItemNumChange(msg));
                    break;
                }
                case MessageType.S2C_HANGUP_GOLD_CHANGE:
                {
                    DoubleValueProto msg = Client.Instance.DeserializeMsg<DoubleValueProto>(protoMsg) as DoubleValueProto;
                    NetReceiverHandler.instance.Handle_HangUpGoldChange(msg.value);
                    break;
                }
                case MessageType.S2C_HANGUP_EXP_CHANGE:
                {
                    DoubleValueProto msg = Client.Instance.DeserializeMsg<DoubleValueProto>(protoMsg) as DoubleValueProto;
                    // Hang-up experience, like hang-up gold, is a double passed unchanged.
                    NetReceiverHandler.instance.Handle_HangUpExpChange(msg.value);
                    break;
                }
                case MessageType.S2C_HANGUP_MONSTER_NUM_CHANGE:
                {
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The monster count is a single integer.
                    NetReceiverHandler.instance.Handle_HangUpMonsterNumChange(msg.value);
                    break;
                }
                case MessageType.S2C_FUNCTION_LOCK_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_FUNCTION_LOCK_CHANGE");
                    FunctionLockChangeProto msg = Client.Instance.DeserializeMsg<FunctionLockChangeProto>(protoMsg) as FunctionLockChangeProto;
                    // Function unlock changes are converted by S2C_BuildFunctionUnlock.
                    NetReceiverHandler.instance.Handle_FunctionLock(ClientClass.S2C_BuildFunctionUnlock(msg));
                    break;
                }
                case MessageType.S2C_ACHIVEMENT_BOSS_GETREWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_Achivement_Boss_Get_Reward");
                    BossAchievementGetRewardResponseProto msg = Client.Instance.DeserializeMsg<BossAchievementGetRewardResponseProto>(protoMsg) as BossAchievementGetRewardResponseProto;
                    // The log text here differs in case from the message-type name.
                    NetReceiverHandler.instance.HandleAchievementBossGetReward(ClientClass.S2C_BuildBossAchievementGetRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_FIX_SOUL:
                {
                    DebugLog.DebugOnlyLog("S2C_FIX_SOUL");
                    FixSoulResponseProto msg = Client.Instance.DeserializeMsg<FixSoulResponseProto>(protoMsg) as FixSoulResponseProto;

                    // The fix-soul response is converted by S2C_Build_FixSoulResponseProto.
                    NetReceiverHandler.instance.HandleFixSoulResponse(ClientClass.S2C_Build_FixSoulResponseProto(msg));
                    break;
                }
                //黑市
                case MessageType.S2C_REFRESH_BLACKMARKET:
                {
                    DebugLog.DebugOnlyLog("S2C_REFRESH_BLACKMARKET");
                    RefreshBlackMarketResponseProto msg = Client.Instance.DeserializeMsg<RefreshBlackMarketResponseProto>(protoMsg) as RefreshBlackMarketResponseProto;
                    // The black market refresh is converted by
                    // S2C_Build_RefreshBlackMarketResponseProto.
                    NetReceiverHandler.instance.HandleBlackMarketResponse(ClientClass.S2C_Build_RefreshBlackMarketResponseProto(msg));
                    break;
                }
                //击打神符
                case MessageType.S2C_HIT_POT:
                {
                    DebugLog.DebugOnlyLog("S2C_HIT_POT");
                    HitPotResponseProto msg = Client.Instance.DeserializeMsg<HitPotResponseProto>(protoMsg) as HitPotResponseProto;
                    // The hit and capture responses use separate builders.
                    NetReceiverHandler.instance.HandleHitPotResponse(ClientClass.S2C_Build_HitPotResponseProto(msg));
                    break;
                }
                case MessageType.S2C_CAPTURE_POT:
                {
                    DebugLog.DebugOnlyLog("S2C_CAPTURE_POT");
                    CapturePotResponseProto msg = Client.Instance.DeserializeMsg<CapturePotResponseProto>(protoMsg) as CapturePotResponseProto;
                    NetReceiverHandler.instance.HandleCapturePotResponse(ClientClass.S2C_Build_CapturePotResponseProto(msg));
                    break;
                }
                //进化
                case MessageType.S2C_UPTOOL_LEVEL:
                {
                    DebugLog.DebugOnlyLog("S2C_UPTOOL_LEVEL");
                    UpToolLevelResponseProto msg = Client.Instance.DeserializeMsg<UpToolLevelResponseProto>(protoMsg) as UpToolLevelResponseProto;
                    // Level-up responses are converted by S2C_Build_UpToolLevelResponseProto.
                    NetReceiverHandler.instance.HandleUpToolLevelResponse(ClientClass.S2C_Build_UpToolLevelResponseProto(msg));
                    break;
                }
                //神秘洞窟
                case MessageType.S2C_MYSTERYCAVE:
                {
                    DebugLog.DebugOnlyLog("S2C_MYSTERYCAVE");
                    MysteryCaveResponseProto msg = Client.Instance.DeserializeMsg<MysteryCaveResponseProto>(protoMsg) as MysteryCaveResponseProto;
                    // The mystery cave response and its item result use separate builders.
                    NetReceiverHandler.instance.HandleMysteryCaveResponse(ClientClass.S2C_Build_MysteryCaveResponse(msg));
                    break;
                }
                //神秘洞窟探险结果
                case MessageType.S2C_MYSTERYCAVE_GETITEM:
                {
                    DebugLog.DebugOnlyLog("S2C_MYSTERYCAVE_GETITEM");
                    GetItemProto msg = Client.Instance.DeserializeMsg<GetItemProto>(protoMsg) as GetItemProto;
                    NetReceiverHandler.instance.HandleMysteryCaveGetItemResponse(ClientClass.S2C_Build_MysteryCaveGetItem(msg));
                    break;
                }
                //秘宝 精炼 合成 鉴定
                case MessageType.S2C_OPERATION_MYSTERYSTONE:
                {
                    DebugLog.DebugOnlyLog("S2C_OPERATION_MYSTERYSTONE");
                    OperationMysteryStoneResponseProto msg = Client.Instance.DeserializeMsg<OperationMysteryStoneResponseProto>(protoMsg) as OperationMysteryStoneResponseProto;
                    // Stone operations are converted by S2C_Build_OperateMysteryStone.
                    NetReceiverHandler.instance.HandleOperateMysteryStoneResponse(ClientClass.S2C_Build_OperateMysteryStone(msg));
                    break;
                }
                //寻找炼狱该隐
                case MessageType.S2C_SUMMON_CAIN:
                {
                    DebugLog.DebugOnlyLog("S2C_SUMMON_CAIN");
                    SummonCainResponseProto msg = Client.Instance.DeserializeMsg<SummonCainResponseProto>(protoMsg) as SummonCainResponseProto;
                    // The summon response is converted by S2C_Build_SummonCainResponse.
                    NetReceiverHandler.instance.HandleSummonCainResponse(ClientClass.S2C_Build_SummonCainResponse(msg));
                    break;
                }
                //元素反应
                case MessageType.S2C_GAMBLE_STONE:
                {
                    DebugLog.DebugOnlyLog("S2C_GAMBLE_STONE");
                    GambleStoneResponseProto msg = Client.Instance.DeserializeMsg<GambleStoneResponseProto>(protoMsg) as GambleStoneResponseProto;
                    // The gamble result is converted by S2C_BuildGambleStoneResponse.
                    NetReceiverHandler.instance.HandleGambleStoneResponse(ClientClass.S2C_BuildGambleStoneResponse(msg));
                    break;
                }
                //合成秘石
                case MessageType.S2C_COMPOSE_STONE:
                {
                    DebugLog.DebugOnlyLog("S2C_COMPOSE_STONE");
                    StoneComposeProto msg = Client.Instance.DeserializeMsg<StoneComposeProto>(protoMsg) as StoneComposeProto;
                    // StoneComposeProto is converted by S2C_BuildGambleStoneRefineResponse and
                    // goes to HandleGambleStoneRefineResponse.
                    NetReceiverHandler.instance.HandleGambleStoneRefineResponse(ClientClass.S2C_BuildGambleStoneRefineResponse(msg));
                    break;
                }
                case MessageType.S2C_GUILD_STATUS:
                {
                    DebugLog.DebugOnlyLog("S2C_GUILD_STATUS");
                    IntValuesProto msg = Client.Instance.DeserializeMsg<IntValuesProto>(protoMsg) as IntValuesProto;
                    // The list of integers is passed as it is, in the same way as
                    // S2C_FUNCTION_LOCK.
                    NetReceiverHandler.instance.HandleGuildStatus(msg.values);
                    break;
                }
                //重置大秘境
                case MessageType.S2C_RESET_GREATESP:
                {
                    DebugLog.DebugOnlyLog("S2C_RESET_GREATESP");
                    ResetGreateSPResponseProto msg = Client.Instance.DeserializeMsg<ResetGreateSPResponseProto>(protoMsg) as ResetGreateSPResponseProto;
                    // The reset, battle, formation change and auto-up responses each have their
                    // own builder.
                    NetReceiverHandler.instance.HandleResetGrandSecretResponse(ClientClass.S2C_Build_ResetGreateSPResponse(msg));
                    break;
                }
                case MessageType.S2C_BATTLE_GREATESP:
                {
                    DebugLog.DebugOnlyLog("S2C_BATTLE_GREATESP");
                    BattleSecretPlaceResponseProto msg = Client.Instance.DeserializeMsg<BattleSecretPlaceResponseProto>(protoMsg) as BattleSecretPlaceResponseProto;
                    NetReceiverHandler.instance.HandleBattleGreateSPResponse(ClientClass.S2C_BuildBattleGreatSPRepsonse(msg));
                    break;
                }
                case MessageType.S2C_GSP_FORMATION_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_GSP_FORMATION_CHANGE");
                    GSPFormationChangeResponseProto msg = Client.Instance.DeserializeMsg<GSPFormationChangeResponseProto>(protoMsg) as GSPFormationChangeResponseProto;
                    NetReceiverHandler.instance.HandleGSPFormationChange(ClientClass.S2C_BuildGrandSecretFormationChangeResponse(msg));
                    break;
                }
                case MessageType.S2C_GSP_AUTOUP:
                {
                    DebugLog.DebugOnlyLog("S2C_GSP_AUTOUP");
                    AutoUpGreateSPResponseProto msg = Client.Instance.DeserializeMsg<AutoUpGreateSPResponseProto>(protoMsg) as AutoUpGreateSPResponseProto;
                    NetReceiverHandler.instance.HandleGSPAutoUp(ClientClass.S2C_BuildGSPAutoUpResponse(msg));
                    break;
                }
                //秘石数量变更
                case MessageType.S2C_MYSTERYSTONE_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_MYSTERYSTONE_CHANGE");
                    MysteryStoneInfoProto msg = Client.Instance.DeserializeMsg<MysteryStoneInfoProto>(protoMsg) as MysteryStoneInfoProto;
                    // Stone count changes are converted by S2C_Build_MysteryStoneInfo.
                    NetReceiverHandler.instance.HandleMysterStoneNumChange(ClientClass.S2C_Build_MysteryStoneInfo(msg));
                    break;
                }
                case MessageType.S2C_ONKEY_APRAT:
                {
                    DebugLog.DebugOnlyLog("S2C_ONKEY_APRAT");
                    oneKeyApartResponseProto msg = Client.Instance.DeserializeMsg<oneKeyApartResponseProto>(protoMsg) as oneKeyApartResponseProto;
                    // The proto type name starts with a lowercase o.
                    NetReceiverHandler.instance.HandleMysteryStoneOneKeyApart(ClientClass.S2C_Build_MysteryStoneOneBtnApartResult(msg));
                    break;
                }
                //刷新通缉令
                case MessageType.S2C_REFRESH_WANTEDLIST:
                {
                    DebugLog.DebugOnlyLog("S2C_REFRESH_WANTEDLIST");
                    WantedRefreshResponseProto msg = Client.Instance.DeserializeMsg<WantedRefreshResponseProto>(protoMsg) as WantedRefreshResponseProto;
                    // The wanted list refresh, battle begin and battle end each have their own
                    // builder.
                    NetReceiverHandler.instance.Handle_RefreshWantedList(ClientClass.S2C_Build_RefreshWanted(msg));
                    break;
                }
                //开始挑战
                case MessageType.S2C_BEGIN_WANTEDBOSS:
                {
                    DebugLog.DebugOnlyLog("S2C_BEGIN_WANTEDBOSS");
                    WantedBattleBeginResponseProto msg = Client.Instance.DeserializeMsg<WantedBattleBeginResponseProto>(protoMsg) as WantedBattleBeginResponseProto;
                    NetReceiverHandler.instance.Handle_BeginWantedBoss(ClientClass.S2C_Build_WantedBattleBegin(msg));
                    break;
                }
                case MessageType.S2C_END_WANTEDBOSS:
                {
                    DebugLog.DebugOnlyLog("S2C_END_WANTEDBOSS");
                    WantedBattleEndResponseProto msg = Client.Instance.DeserializeMsg<WantedBattleEndResponseProto>(protoMsg) as WantedBattleEndResponseProto;
                    NetReceiverHandler.instance.Handle_EndWantedBoss(ClientClass.S2C_Build_WantedBattleEnd(msg));
                    break;
                }
                case MessageType.S2C_SHARE_WANTED:
                {
                    DebugLog.DebugOnlyLog("S2C_SHARE_WANTED");
                    WantedBossShareResponseProto msg = Client.Instance.DeserializeMsg<WantedBossShareResponseProto>(protoMsg) as WantedBossShareResponseProto;
                    // Only the result field of the share response is passed on.
                    NetReceiverHandler.instance.Handle_ShareWanted(msg.result);
                    break;
                }
                case MessageType.S2C_BOSS_OPERATE:
                {
                    DebugLog.DebugOnlyLog("S2C_BOSS_OPERATE");
                    BossOperateResponseProto msg = Client.Instance.DeserializeMsg<BossOperateResponseProto>(protoMsg) as BossOperateResponseProto;
                    // Boss operations are converted by S2C_Build_BossOperate.
                    NetReceiverHandler.instance.Handle_BossOpreate(ClientClass.S2C_Build_BossOperate(msg));
                    break;
                }
                case MessageType.S2C_BOSSINFO_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_BOSSINFO_CHANGE");
                    BossInfoChangeProto msg = Client.Instance.DeserializeMsg<BossInfoChangeProto>(protoMsg) as BossInfoChangeProto;
                    // BossInfoChangeProto is converted by S2C_Build_BossListChange.
                    NetReceiverHandler.instance.Handle_BossInfoChange(ClientClass.S2C_Build_BossListChange(msg));
                    break;
                }
                case MessageType.S2C_WANTED_DAMAGEREWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_WANTED_DAMAGEREWARD");
                    WantedDamageRewardResponseProto msg = Client.Instance.DeserializeMsg<WantedDamageRewardResponseProto>(protoMsg) as WantedDamageRewardResponseProto;
                    // The damage reward is converted by S2C_Build_WantedDamageReward.
                    NetReceiverHandler.instance.Handle_WantedDamageReward(ClientClass.S2C_Build_WantedDamageReward(msg));
                    break;
                }
                case MessageType.S2C_WANTED_CHALLENGETIMES:
                {
                    DebugLog.DebugOnlyLog("S2C_WANTED_CHALLENGETIMES");
                    WantedChallengeTimesProto msg = Client.Instance.DeserializeMsg<WantedChallengeTimesProto>(protoMsg) as WantedChallengeTimesProto;
                    // Only challengeTimes is passed on.
                    NetReceiverHandler.instance.Handle_WantedChallengeTimes(msg.challengeTimes);
                    break;
                }
                case MessageType.S2C_STORE_REFRESH_ALERT:
                {
                    DebugLog.DebugOnlyLog("S2C_STORE_REFRESH_ALERT");
                    StoreRefreshAlertProto msg = Client.Instance.DeserializeMsg<StoreRefreshAlertProto>(protoMsg) as StoreRefreshAlertProto;
                    // Five boolean-named refresh fields are passed positionally, one for each
                    // shop.
                    NetReceiverHandler.instance.Handle_StoreRefreshAlert(msg.refreshArenaShop, msg.refreshSecretShop, msg.refreshDamageShop, msg.refreshDeathShop, msg.refreshRelicShop);
                    break;
                }
                case MessageType.S2C_ZERO_OCLOCK_REFRESH:
                {
                    DebugLog.DebugOnlyLog("S2C_ZERO_OCLOCK_REFRESH");
                    ZeroOclockRefreshProto msg = Client.Instance.DeserializeMsg<ZeroOclockRefreshProto>(protoMsg) as ZeroOclockRefreshProto;
                    // The refresh is converted by S2C_BuildZeroClockRefresh.
                    NetReceiverHandler.instance.Handle_Zero0ClockRefresh(ClientClass.S2C_BuildZeroClockRefresh(msg));
                    break;
                }
                case MessageType.S2C_WEEKLYGIFT:
                {
                    DebugLog.DebugOnlyLog("S2C_WEEKLYGIFT");
                    WeeklyGiftResponseProto msg = Client.Instance.DeserializeMsg<WeeklyGiftResponseProto>(protoMsg) as WeeklyGiftResponseProto;
                    // The weekly, daily and one-time gifts each come as a claim response and a
                    // show message, each pair with its own builders.
                    NetReceiverHandler.instance.HandleWeeklyGiftClaimRewardResponse(ClientClass.S2C_BuildWeeklyGiftResponse(msg));
                    break;
                }
                case MessageType.S2C_WEEKLYGIFT_SHOW:
                {
                    DebugLog.DebugOnlyLog("S2C_WEEKLYGIFT_SHOW");
                    WeeklyGiftProto msg = Client.Instance.DeserializeMsg<WeeklyGiftProto>(protoMsg) as WeeklyGiftProto;
                    NetReceiverHandler.instance.HandleWeeklyGiftInfo(ClientClass.S2C_Build_WeeklyGift(msg));
                    break;
                }
                case MessageType.S2C_DAILYGIFT:
                {
                    DebugLog.DebugOnlyLog("S2C_DAILYGIFT");
                    DailyGiftResponseProto msg = Client.Instance.DeserializeMsg<DailyGiftResponseProto>(protoMsg) as DailyGiftResponseProto;
                    // The handler name is spelled HanldeDailyGiftClaimRewardResponse.
                    NetReceiverHandler.instance.HanldeDailyGiftClaimRewardResponse(ClientClass.S2C_BuildDailyGiftResponse(msg));
                    break;
                }
                case MessageType.S2C_DAILYGIFT_SHOW:
                {
                    DebugLog.DebugOnlyLog("S2C_DAILYGIFT_SHOW");
                    DailyGiftProto msg = Client.Instance.DeserializeMsg<DailyGiftProto>(protoMsg) as DailyGiftProto;
                    NetReceiverHandler.instance.HandleDailyGiftInfo(ClientClass.S2C_BuildDailyGift(msg));
                    break;
                }
                case MessageType.S2C_ONCEGIFT:
                {
                    DebugLog.DebugOnlyLog("S2C_ONCEGIFT");
                    OnceGiftResponseProto msg = Client.Instance.DeserializeMsg<OnceGiftResponseProto>(protoMsg) as OnceGiftResponseProto;
                    NetReceiverHandler.instance.HandleOnceGiftClaimRewardResponse(ClientClass.S2C_BuildOnceGiftResponse(msg));
                    break;
                }
                case MessageType.S2C_ONCEGIFT_SHOW:
                {
                    DebugLog.DebugOnlyLog("S2C_ONCEGIFT_SHOW");
                    OnceGiftProto msg = Client.Instance.DeserializeMsg<OnceGiftProto>(protoMsg) as OnceGiftProto;
                    NetReceiverHandler.instance.HandleOnceGiftInfo(ClientClass.S2C_BuildOnceGift(msg));
                    break;
                }
                case MessageType.S2C_GUILDBOSS_BEGIN:
                {
                    DebugLog.DebugOnlyLog("S2C_GUILDBOSS_BEGIN");
                    GuildBossBeginBattleResponseProto msg = Client.Instance.DeserializeMsg<GuildBossBeginBattleResponseProto>(protoMsg) as GuildBossBeginBattleResponseProto;
                    // The guild boss begin, end and reward-info cases each have their own builder.
                    NetReceiverHandler.instance.HandleGuildBossBegin(ClientClass.S2C_BuildGuildBossBegin(msg));
                    break;
                }
                case MessageType.S2C_GUILDBOSS_END:
                {
                    DebugLog.DebugOnlyLog("S2C_GUILDBOSS_END");
                    GuildBossEndBattleResponseProto msg = Client.Instance.DeserializeMsg<GuildBossEndBattleResponseProto>(protoMsg) as GuildBossEndBattleResponseProto;
                    NetReceiverHandler.instance.HandleGuildBossEnd(ClientClass.S2C_BuildGuildBossEnd(msg));
                    break;
                }
                case MessageType.S2C_GUILDBOSS_REWARDINFO:
                {
                    DebugLog.DebugOnlyLog("S2C_GUILDBOSS_REWARDINFO");
                    GuildBossRewardShowProto msg = Client.Instance.DeserializeMsg<GuildBossRewardShowProto>(protoMsg) as GuildBossRewardShowProto;
                    NetReceiverHandler.instance.HandleGuildBossRewardInfo(ClientClass.S2C_BuildGuildBossRewardInfo(msg));
                    break;
                }
                case MessageType.S2C_WEAPONENCHANT_REFRESH:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPONENCHANT_REFRESH");
                    WeaponEnchantRefreshProto msg = Client.Instance.DeserializeMsg<WeaponEnchantRefreshProto>(protoMsg) as WeaponEnchantRefreshProto;
                    // The enchant refresh, temporary change and refresh-all cases each have their
                    // own builder.
                    NetReceiverHandler.instance.HandleWeaponEnchantRefresh(ClientClass.S2C_BuildWeaponEnchantRefresh(msg));
                    break;
                }
                case MessageType.S2C_WEAPONENCHANT_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPONENCHANT_CHANGE");
                    WeaponEnchantChangeProto msg = Client.Instance.DeserializeMsg<WeaponEnchantChangeProto>(protoMsg) as WeaponEnchantChangeProto;
                    NetReceiverHandler.instance.HandleWeaponEnchantTempChange(ClientClass.S2C_BuildWeaponEnchantChange(msg));
                    break;
                }
                case MessageType.S2C_WEAPONENCHANT_ALLREFRESH:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPONENCHANT_ALLREFRESH");
                    WeaponEnchantAllRefreshProto msg = Client.Instance.DeserializeMsg<WeaponEnchantAllRefreshProto>(protoMsg) as WeaponEnchantAllRefreshProto;
                    NetReceiverHandler.instance.HandleWeaponEnchantAllRefresh(ClientClass.S2C_BuildWeaponEnchantRefreshAll(msg));
                    break;
                }
                case MessageType.S2C_WEAPONAWAKE:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPONAWAKE");
                    WeaponAwakeChangeProto msg = Client.Instance.DeserializeMsg<WeaponAwakeChangeProto>(protoMsg) as WeaponAwakeChangeProto;
                    // Uses the S2C_Build_WeaponChange overload for WeaponAwakeChangeProto.
                    NetReceiverHandler.instance.Handle_WEAPON_AWAKE(ClientClass.S2C_Build_WeaponChange(msg));
                    break;
                }
                case MessageType.S2C_RETINUEAWAKE:
                {
                    DebugLog.DebugOnlyLog("S2C_RETINUEAWAKE");
                    RetinueAwakeChangeProto msg = Client.Instance.DeserializeMsg<RetinueAwakeChangeProto>(protoMsg) as RetinueAwakeChangeProto;
                    // Uses the S2C_BuildRetinueChange overload for RetinueAwakeChangeProto.
                    NetReceiverHandler.instance.Handle_Retinue_Awake(ClientClass.S2C_BuildRetinueChange(msg));
                    break;
                }
                case MessageType.S2C_GUILD_ENTERSHOP:
                {
                    DebugLog.DebugOnlyLog("S2C_GUILD_ENTERSHOP");
                    GuildShopProto msg = Client.Instance.DeserializeMsg<GuildShopProto>(protoMsg) as GuildShopProto;
                    // The guild shop entry and purchase each have their own builder.
                    NetReceiverHandler.instance.HandleUnionGuildShop(ClientClass.S2C_BuildGuildShop(msg));
                    break;
                }
                case MessageType.S2C_GUILD_BUYITEM:
                {
                    DebugLog.DebugOnlyLog("S2C_GUILD_BUYITEM");
                    GuildShopBuyResponseProto msg = Client.Instance.DeserializeMsg<GuildShopBuyResponseProto>(protoMsg) as GuildShopBuyResponseProto;
                    NetReceiverHandler.instance.HandleUnionGuildShopBuy(ClientClass.S2C_BuildGuildShopBuyResponse(msg));
                    break;
                }
                case MessageType.S2C_SetHangUpTalentPage:
                {
                    DebugLog.DebugOnlyLog("S2C_SetHangUpTalentPage");
                    IntIntProto msg = Client.Instance.DeserializeMsg<IntIntProto>(protoMsg) as IntIntProto;
                    // Two integers are passed in field order.
                    NetReceiverHandler.instance.HandleSetHangUpTalentPageResult(msg.intValue1, msg.intValue2);
                    break;
                }
                case MessageType.S2C_WEAPON_EQUIP_EXTRA_RESULT:
                {
                     // Deserialized before logging so that slot and weapon ids appear in the log
                     // line.
                     WeaponEquipExtraResponseProto msg = Client.Instance.DeserializeMsg<WeaponEquipExtraResponseProto>(protoMsg) as WeaponEquipExtraResponseProto;
                     // The client object is filled field by field here instead of by a ClientClass
                     // builder; slotId becomes slotID and weaponId becomes weaponID.
                     C_WeaponEquipExtraResponse response = new C_WeaponEquipExtraResponse();
                     response.result = msg.result;
                     response.slotID = msg.slotId;
                     response.weaponID = msg.weaponId;
                     DebugLog.DebugOnlyLog("S2C_WeaponEquipExtraResult slotID = " + msg.slotId + " weaponID =" + msg.weaponId);
                     NetReceiverHandler.instance.HandleWeaponEquipExtraResult(response);
                     break;
                }
                case MessageType.S2C_WEAPON_UNEQUIP_EXTRA_RESULT:
                {
                     DebugLog.DebugOnlyLog("S2C_WEAPON_UNEQUIP_EXTRA_RESULT");
                     // The unequip case reads the same WeaponEquipExtraResponseProto and copies
                     // the same three fields, but sends them to HandleWeaponUnEquipExtraResult.
                     WeaponEquipExtraResponseProto msg = Client.Instance.DeserializeMsg<WeaponEquipExtraResponseProto>(protoMsg) as WeaponEquipExtraResponseProto;
                     C_WeaponEquipExtraResponse response = new C_WeaponEquipExtraResponse();
                     response.result = msg.result;
                     response.slotID = msg.slotId;
                     response.weaponID = msg.weaponId;
                     NetReceiverHandler.instance.HandleWeaponUnEquipExtraResult(response);
                     break;
                }
                case MessageType.S2C_WEAPON_EXTRA_INIT:
                {
                    DebugLog.DebugOnlyLog("S2C_WEAPON_EXTRA_INIT");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The extra weapon init carries one integer.
                    NetReceiverHandler.instance.HandleExtraWeaponInit(msg.value);
                    break;
                }
                case MessageType.S2C_GUILD_INFO_CHANGE:
                {
                    // The log text uses UNION while the message type says GUILD.
                    DebugLog.DebugOnlyLog("S2C_UNION_INFO_CHANGE");
                    UnionInfoResponseProto msg = Client.Instance.DeserializeMsg<UnionInfoResponseProto>(protoMsg) as UnionInfoResponseProto;
                    NetReceiverHandler.instance.HandleUnionInfoChange(ClientClass.S2C_BuildUnionInfoChangeResponse(msg));
                    break;
                }
                case MessageType.S2C_GUILD_GETLIST:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_LIST");
                    UnionListResponseProto msg = Client.Instance.DeserializeMsg<UnionListResponseProto>(protoMsg) as UnionListResponseProto;
                    // The union list is converted by S2C_BuildUnionListResponse.
                    NetReceiverHandler.instance.HandleUnionList(ClientClass.S2C_BuildUnionListResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_DETAIL:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_DETAIL");
                    UnionDetailResponseProto msg = Client.Instance.DeserializeMsg<UnionDetailResponseProto>(protoMsg) as UnionDetailResponseProto;
                    // The union detail and log messages each have their own builder.
                    NetReceiverHandler.instance.HandleUnionDetail(ClientClass.S2C_BuildUnionDetailResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_LOG:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_LOG");
                    UnionMessageResponseProto msg = Client.Instance.DeserializeMsg<UnionMessageResponseProto>(protoMsg) as UnionMessageResponseProto;
                    NetReceiverHandler.instance.HandleUnionMessage(ClientClass.S2C_BuildUnionMessageResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_INFO_RESET:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_INFO_RESET bossChallengeTimes bossBoxClaimed bossUnionGoldClaimed");

                    // Changes GameData directly, with no handler call. When unionInfo is null, for
                    // example before any union data exists, nothing is changed.
                    if (GameData.Instance.playerInfo.unionInfo != null)
                    {
                        // Three daily boss fields are reset together: the challenge count to 0 and
                        // both claimed flags to false.
                        GameData.Instance.playerInfo.unionInfo.bossChallengeTimes = 0;
                        GameData.Instance.playerInfo.unionInfo.bossBoxClaimed     = false;
                        GameData.Instance.playerInfo.unionInfo.bossUnionGoldClaimed = false;
                    }
                    break;
                }
                case MessageType.S2C_UNION_MEMBER_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_MEMBER_CHANGE");
                    UnionMemberChangeProto msg = Client.Instance.DeserializeMsg<UnionMemberChangeProto>(protoMsg) as UnionMemberChangeProto;
                    // id, type and action are passed as three arguments.
                    NetReceiverHandler.instance.HandleUnionMemberChange(msg.id,msg.type,msg.action);
                    break;
                }
                case MessageType.S2C_UNION_EXP_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_EXP_CHANGE");
                    UnionExpChangeProto msg = Client.Instance.DeserializeMsg<UnionExpChangeProto>(protoMsg) as UnionExpChangeProto;
                    // Experience changes are converted by S2C_BuildUnionExpChange.
                    NetReceiverHandler.instance.HandleUnionExpChange(ClientClass.S2C_BuildUnionExpChange(msg));
                    break;
                }
                case MessageType.S2C_UNION_CREATE:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_CREATE");
                    UnionCreateResponseProto msg = Client.Instance.DeserializeMsg<UnionCreateResponseProto>(protoMsg) as UnionCreateResponseProto;
                    // The create, search and apply responses each have their own builder.
                    NetReceiverHandler.instance.HandleUnionCreateResponse(ClientClass.S2C_BuildUnionCreateResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_SEARCH:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_SEARCH");
                    UnionSearchResponseProto msg = Client.Instance.DeserializeMsg<UnionSearchResponseProto>(protoMsg) as UnionSearchResponseProto;
                    NetReceiverHandler.instance.HandleUnionSearchResponse(ClientClass.S2C_BuildUnionSearchResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_APPLY:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_APPLY");
                    UnionApplyResponseProto msg = Client.Instance.DeserializeMsg<UnionApplyResponseProto>(protoMsg) as UnionApplyResponseProto;
                    NetReceiverHandler.instance.HandleUnionApply(ClientClass.S2C_BuildUnionApplyResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_APPLY_REQUEST:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_APPLY_REQUEST");
                    UnionApplyRequestProto msg = Client.Instance.DeserializeMsg<UnionApplyRequestProto>(protoMsg) as UnionApplyRequestProto;
                    // The nested member is converted by S2C_BuildUnionMember, and action is passed
                    // raw.
                    NetReceiverHandler.instance.HandleUnionApplyRequest(ClientClass.S2C_BuildUnionMember(msg.member), msg.action);
                    break;
                }
                case MessageType.S2C_UNION_APPLY_PROCESS:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_APPLY_PROCESS");
                    UnionApplyProcessResponseProto msg = Client.Instance.DeserializeMsg<UnionApplyProcessResponseProto>(protoMsg) as UnionApplyProcessResponseProto;
                    // The normal and chairman process cases share the proto and the builder; the
                    // boolean, false here and true in the chairman case, is the only difference.
                    NetReceiverHandler.instance.HandleUnionApplyProcess(ClientClass.S2C_BuildUnionApplyProcessResponse(msg), false);
                    break;
                }
                case MessageType.S2C_UNION_APPLY_PROCESS_CHAIRMAN:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_APPLY_PROCESS_CHAIRMAN");
                    UnionApplyProcessResponseProto msg = Client.Instance.DeserializeMsg<UnionApplyProcessResponseProto>(protoMsg) as UnionApplyProcessResponseProto;
                    NetReceiverHandler.instance.HandleUnionApplyProcess(ClientClass.S2C_BuildUnionApplyProcessResponse(msg), true);
                    break;
                }
                case MessageType.S2C_UNION_KICK_MEMBER:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_KICK_MEMBER");
                    IntIntProto msg = Client.Instance.DeserializeMsg<IntIntProto>(protoMsg) as IntIntProto;
                    // Two integers are passed in field order.
                    NetReceiverHandler.instance.HandleUnionKickMember(msg.intValue1, msg.intValue2);
                    break;
                }
                case MessageType.S2C_UNION_KICK_MEMBER_INFORM:
                {
                    // Logged at error level, yet the integer is still deserialized and passed to
                    // the handler.
                    Debug.LogError("S2C_UNION_KICK_MEMBER_INFORM NotImplemented");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    NetReceiverHandler.instance.HandleUnionKickMemberInform(msg.value);
                    break;
                }
                case MessageType.S2C_UNION_RETIRE:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_RETIRE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The retire result is a single integer.
                    NetReceiverHandler.instance.HandleUnionRetire(msg.value);
                    break;
                }
                case MessageType.S2C_UNION_DONATE:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_DONATE");
                    UnionDonateResponseProto msg = Client.Instance.DeserializeMsg<UnionDonateResponseProto>(protoMsg) as UnionDonateResponseProto;
                    // Donation, donation reward and donation info each have their own builder.
                    NetReceiverHandler.instance.HandleUnionDonateResponse(ClientClass.S2C_BuildUnionDonateResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_DONATE_GETREWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_DONATE_GETREWARD");
                    UnionDonateRewardResponseProto msg = Client.Instance.DeserializeMsg<UnionDonateRewardResponseProto>(protoMsg) as UnionDonateRewardResponseProto;
                    NetReceiverHandler.instance.HandleUnionDonateGetRewardResponse(ClientClass.S2C_BuildUnionDonateGetRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_DONATE_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_DONATE_INFO");
                    UnionDonateInfoResponseProto msg = Client.Instance.DeserializeMsg<UnionDonateInfoResponseProto>(protoMsg) as UnionDonateInfoResponseProto;
                    NetReceiverHandler.instance.HandleUnionDonateGetInfo(ClientClass.S2C_BuildUnionDonateInfoResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_BOSS_INFO:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_BOSS_INFO");
                    GuildBossListProto msg = Client.Instance.DeserializeMsg<GuildBossListProto>(protoMsg) as GuildBossListProto;
                    // GuildBossListProto is converted by S2C_BuildUnionBossListResponse.
                    NetReceiverHandler.instance.HandleUnionBossGetInfo(ClientClass.S2C_BuildUnionBossListResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_BOSS_SET_TARGET:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_BOSS_SET_TARGET");
                    GuildBossSetTargetResponseProto msg = Client.Instance.DeserializeMsg<GuildBossSetTargetResponseProto>(protoMsg) as GuildBossSetTargetResponseProto;
                    // The set-target and get-reward responses use separate builders.
                    NetReceiverHandler.instance.HandleUnionBossSetTarget(ClientClass.S2C_BuildUnionBossSetTargetResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_BOSS_GETREWARD:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_BOSS_GETREWARD");
                    GuildBossGetRewardResponseProto msg = Client.Instance.DeserializeMsg<GuildBossGetRewardResponseProto>(protoMsg) as GuildBossGetRewardResponseProto;
                    NetReceiverHandler.instance.HandleGuildBossGetReward(ClientClass.S2C_BuildGuildBossGetRewardResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_MEMBER_QUIT:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_MEMBER_QUIT");
                    UnionMemberQuitResponseProto msg = Client.Instance.DeserializeMsg<UnionMemberQuitResponseProto>(protoMsg) as UnionMemberQuitResponseProto;
                    // Quit responses are converted by S2C_BuildUnionMemberQuitResponse.
                    NetReceiverHandler.instance.HandleUnionQuit(ClientClass.S2C_BuildUnionMemberQuitResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_APOINT_VICECHAIREMEN:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_APOINT_VICECHAIREMEN");
                    UnionViceChairmenResponseProto msg = Client.Instance.DeserializeMsg<UnionViceChairmenResponseProto>(protoMsg) as UnionViceChairmenResponseProto;
                    // The vice-chairman appointment is converted by S2C_BuildViceChairmenResponse.
                    NetReceiverHandler.instance.HandleUnionVicePresidentChange(ClientClass.S2C_BuildViceChairmenResponse(msg));
                    break;
                }
                case MessageType.S2C_UNION_IMPEACH_CHAIREMEN:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_IMPEACH_CHAIREMEN");
                    UnionImpeachResponseProto msg = Client.Instance.DeserializeMsg<UnionImpeachResponseProto>(protoMsg) as UnionImpeachResponseProto;
                    // result and chairman are passed separately; chairman comes as it is in the
                    // proto.
                    NetReceiverHandler.instance.HandleUnionImpeach(msg.result, msg.chairman);
                    break;
                }
                case MessageType.S2C_UNION_CHAIREMEN_DEMISE:
                {
                    DebugLog.DebugOnlyLog("S2C_UNION_CHAIREMEN_DEMISE");
                    UnionChairmanDemiseResponseProto msg = Client.Instance.DeserializeMsg<UnionChairmanDemiseResponseProto>(protoMsg) as UnionChairmanDemiseResponseProto;
                    // result, memberId and chairman are passed positionally.
                    NetReceiverHandler.instance.HandleUnionChairmanDemise(msg.result, msg.memberId, msg.chairman);
                    break;
                }
                case MessageType.S2C_SURVIVAL_ENTER:
                {
                    DebugLog.DebugOnlyLog("S2C_SURVIVAL_ENTER");
                    SurvivalProto msg = Client.Instance.DeserializeMsg<SurvivalProto>(protoMsg) as SurvivalProto;
                    // Survival entry and battle begin go to NetReceiverHandler.
                    NetReceiverHandler.instance.HandleEnterSurvivorTrial(ClientClass.S2C_BuildSurvivorEnterResponse(msg));
                    break;
                }
                case MessageType.S2C_SURVIVAL_BATTLE_BEGIN:
                {
                    DebugLog.DebugOnlyLog("S2C_SURVIVAL_BATTLE_BEGIN");
                    SurvivalBattleBeginResponseProto msg = Client.Instance.DeserializeMsg<SurvivalBattleBeginResponseProto>(protoMsg) as SurvivalBattleBeginResponseProto;
                    NetReceiverHandler.instance.HandleStartSurvivorTrial(ClientClass.S2C_BuildSurvivorTrialBeginResponse(msg));
                    break;
                }
                case MessageType.S2C_SURVIVAL_BATTLE_END:
                {
                    DebugLog.DebugOnlyLog("S2C_SURVIVAL_BATTLE_END");
                    SurvivalBattleEndResponseProto msg = Client.Instance.DeserializeMsg<SurvivalBattleEndResponseProto>(protoMsg) as SurvivalBattleEndResponseProto;
                    // This result goes to BattleManager.Instance instead of NetReceiverHandler.
                    BattleManager.Instance.HandleEndSurvivorTrial(ClientClass.S2C_BuildSurvivorTrialEndResponse(msg));
                    break;
                }
                case MessageType.S2C_SURVIVAL_FAIL_BATTLE:
                {
                    DebugLog.DebugOnlyLog("S2C_SURVIVAL_FAIL_BATTLE");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The fail notice carries one integer.
                    NetReceiverHandler.instance.HandleFailSurvivorTrial(msg.value);
                    break;
                }
                case MessageType.S2C_SKILL_ENTER:
                {
                    DebugLog.DebugOnlyLog("S2C_SKILL_ENTER");
                    SkillProto msg = Client.Instance.DeserializeMsg<SkillProto>(protoMsg) as SkillProto;
                    // The skill battle enter, begin and end cases each have their own builder.
                    NetReceiverHandler.instance.HandleEnterSkillBattle(ClientClass.S2C_BuildSkillBattleEnterResponse(msg));
                    break;
                }
                case MessageType.S2C_SKILL_BATTLE_BEGIN:
                {
                    DebugLog.DebugOnlyLog("S2C_SKILL_BATTLE_BEGIN");
                    SkillBattleBeginResponseProto msg = Client.Instance.DeserializeMsg<SkillBattleBeginResponseProto>(protoMsg) as SkillBattleBeginResponseProto;
                    NetReceiverHandler.instance.HandleStartSkillBattle(ClientClass.S2C_BuildSkillBattleStartResponse(msg));
                    break;
                }
                case MessageType.S2C_SKILL_BATTLE_END:
                {
                    DebugLog.DebugOnlyLog("S2C_SKILL_BATTLE_END");
                    SkillBattleEndResponseProto msg = Client.Instance.DeserializeMsg<SkillBattleEndResponseProto>(protoMsg) as SkillBattleEndResponseProto;
                    NetReceiverHandler.instance.HandleEndSkillBattle(ClientClass.S2C_BuildSkillBattleEndResponse(msg));
                    break;
                }
                case MessageType.S2C_NEW_CHAT:
                {
                    DebugLog.DebugOnlyLog("S2C_NEW_CHAT");
                    ChatProto msg = Client.Instance.DeserializeMsg<ChatProto>(protoMsg) as ChatProto;
                    // Incoming chat content and the result of sending a chat use separate
                    // builders.
                    NetReceiverHandler.instance.HandleReceiveChatContent(ClientClass.S2C_BuildChatContentResponse(msg));
                    break;
                }
                case MessageType.S2C_SEND_CHAT:
                {
                    DebugLog.DebugOnlyLog("S2C_SEND_CHAT");
                    SendChatResponseProto msg = Client.Instance.DeserializeMsg<SendChatResponseProto>(protoMsg) as SendChatResponseProto;
                    NetReceiverHandler.instance.HandleReceiveChatResult(ClientClass.S2C_BuildChatResultResponse(msg));
                    break;
                }
                case MessageType.S2C_RELIC_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_CHANGE");
                    RelicChangeProto msg = Client.Instance.DeserializeMsg<RelicChangeProto>(protoMsg) as RelicChangeProto;
                    // Relic changes are converted by S2C_BuildRelicChange.
                    NetReceiverHandler.instance.HandleRelicChange(ClientClass.S2C_BuildRelicChange(msg));
                    break;
                }
                case MessageType.S2C_RELIC_ENHANCE_RESULT:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_ENHANCE_RESULT");
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    // The enhance result is a single integer.
                    NetReceiverHandler.instance.HandleRelicEnhanceResult(msg.value);
                    break;
                }
                case MessageType.S2C_RELIC_SPIRIT_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_SPIRIT_CHANGE");
                    LongValueProto msg = Client.Instance.DeserializeMsg<LongValueProto>(protoMsg) as LongValueProto;
                    // The relic spirit amount is a long.
                    NetReceiverHandler.instance.HandleRelicSpiritChange(msg.value);
                    break;
                }
                case MessageType.S2C_RELIC_INLAY:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_INLAY");
                    RelicInlayResultProto msg = Client.Instance.DeserializeMsg<RelicInlayResultProto>(protoMsg) as RelicInlayResultProto;
                    // Reads three fields of the nested inlayProto; if that sub-message is null,
                    // accessing it throws NullReferenceException before the handler runs.
                    NetReceiverHandler.instance.HandleRelicInlay(msg.result,msg.inlayProto.instId,msg.inlayProto.retinueId,msg.inlayProto.slotId);
                    break;
                }
                case MessageType.S2C_RELIC_DECOMPOSITION_RESULT:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_DECOMPOSITION_RESULT");
                    RelicDecompositionResultProto msg = Client.Instance.DeserializeMsg<RelicDecompositionResultProto>(protoMsg) as RelicDecompositionResultProto;
                    // relicIds is a nested IntValuesProto whose values are passed as they are,
                    // together with result and the spirit that was returned.
                    NetReceiverHandler.instance.HandleRelicDecomposition(msg.result, msg.relicIds.values, msg.returnedRelicSpirit);
                    break;
                }
                case MessageType.S2C_RELIC_PALACE_RESET:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_PALACE_RESET");
                    ResetExchangeResponseProto msg = Client.Instance.DeserializeMsg<ResetExchangeResponseProto>(protoMsg) as ResetExchangeResponseProto;
                    // The palace reset and the spirit exchange each have their own builder.
                    NetReceiverHandler.instance.HandleRelicPalaceReset(ClientClass.S2C_BuildResetExchangeResponse(msg));
                    break;
                }
                case MessageType.S2C_RELIC_EXCHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_EXCHANGE");
                    ExchangeResponseProto msg = Client.Instance.DeserializeMsg<ExchangeResponseProto>(protoMsg) as ExchangeResponseProto;
                    NetReceiverHandler.instance.HandleRelicSpiritExchange(ClientClass.S2C_BuildExchangeResponse(msg));
                    break;
                }
                case MessageType.S2C_RELIC_PALACE_STATUE_INFO_CHANGE:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_PALACE_STATUE_INFO_CHANGE");
                    RelicStatueChangeProto msg = Client.Instance.DeserializeMsg<RelicStatueChangeProto>(protoMsg) as RelicStatueChangeProto;
                    // Only the nested curRelicStatueInfo is converted and passed on.
                    NetReceiverHandler.instance.HandleRelicPalaceStatueChange(ClientClass.S2C_BuildStatueInfo(msg.curRelicStatueInfo));
                    break;
                }
                case MessageType.S2C_RELIC_PALACE_CHANGE_STATUE:
                {
                    DebugLog.DebugOnlyLog("S2C_RELIC_PALACE_CHANGE_STATUE");
                    ChangeStatueResponseProto msg = Client.Instance.DeserializeMsg<ChangeStatueResponseProto>(protoMsg) as ChangeStatueResponseProto;
                    // The statue list is converted here, one element at a time, instead of in a
                    // ClientClass builder.
                    System.Collections.Generic.List<C_RelicStatue> trnTemp = new System.Collections.Generic.List<C_RelicStatue>();
                    // Walks the list by index and keeps the server's order; an empty list gives an
                    // empty trnTemp, and a null list throws.
                    for (int i = 0; i < msg.relicStatueInfo.Count; ++i)
                    {
                        trnTemp.Add(ClientClass.S2C_BuildStatueInfo(msg.relicStatueInfo[i]));
                    }
                    // result and the converted statue list are passed separately.
                    NetReceiverHandler.instance.HandleChangeStatueResponse(msg.result, trnTemp);
                    break;
                }
                case MessageType.S2C_RELIC_PALACE_RESET_TIMES:
                {
                    // Deserialized before logging so that the reset count appears in the log line.
                    IntValueProto msg = Client.Instance.DeserializeMsg<IntValueProto>(protoMsg) as IntValueProto;
                    DebugLog.DebugOnlyLog("S2C_RELIC_PALACE_RESET_TIMES resetTimes = "+ msg.value);
                    NetReceiverHandler.instance.HandleRelicPalaceResetTimes(msg.value);
                    break;
                }
                case MessageType.S2C_ENTER_MYSTERYCAVE:
                {
                    DebugLog.DebugOnlyLog("S2C_ENTER_MYSTERYCAVE");
                    IntValuesProto msg = Client.Instance.DeserializeMsg<IntValuesProto>(protoMsg) as IntValuesProto;
                    // The integer list is passed as it is.
                    NetReceiverHandler.instance.HandleEnterMysterCave(msg.values);
                    break;
                }
                case MessageType.S2C_ENTER_CROSS_SERV:
                {
                    DebugLog.DebugOnlyLog("S2C_ENTER_CROSS_SERV");
                    EnterCrossServProto msg = Client.Instance.DeserializeMsg<EnterCrossServProto>(protoMsg) as EnterCrossServProto;
                    // Cross-server entry is converted by S2C_BuildOverServerResponse.
                    NetReceiverHandler.instance.HandleOverServerResponse(ClientClass.S2C_BuildOverServerResponse(msg));
                    break;
                }
            }
            // Runs after every case that finishes without an exception, including empty and
            // log-only cases and types with no case at all. Per-type handling therefore happens
            // before this generic notification.
            NetReceiverHandler.instance.Handle_SERVER_MSG(protoMsg.Type);
        }
    }
}
