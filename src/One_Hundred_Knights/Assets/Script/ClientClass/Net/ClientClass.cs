public partial class ClientClass
{

    /// <summary>
    /// Turns one PVP battle message into a client response. The outer proto carries a numeric type
    /// and a raw byte payload, and the type decides which inner protobuf message the payload is
    /// parsed as. Only the matching payload field of the result is filled; the other two keep their
    /// defaults.
    /// </summary>
    public static C_PVPMessageResponse S2C_BuildBattleMsg(lanmetia.PVPMessageProto proto)
    {
        C_PVPMessageResponse data = new C_PVPMessageResponse();
        data.type = proto.type;
        // Wraps the payload bytes in a stream so protobuf-net can read them. A null proto.data
        // makes the MemoryStream constructor throw before any case runs.
        System.IO.MemoryStream ms = new System.IO.MemoryStream(proto.data);
        // Example: type 1 parses the bytes as BeEffectProto and sets beEffect, leaving startSkill
        // and buffStateChange unset. A type other than 0, 1 or 2 matches no case, so the result
        // carries only its type and no payload.
        switch (proto.type)
        {
            case 0:
                lanmetia.StartSkillProto startSkill = ProtoBuf.Serializer.Deserialize<lanmetia.StartSkillProto>(ms);
                data.startSkill = S2C_BuildStartSkill(startSkill);
                break;
            case 1:
                lanmetia.BeEffectProto beEffect = ProtoBuf.Serializer.Deserialize<lanmetia.BeEffectProto>(ms);
                data.beEffect = S2C_BuildBeEffect(beEffect);
                break;
            case 2:
                lanmetia.BuffChangeProto buffChange = ProtoBuf.Serializer.Deserialize<lanmetia.BuffChangeProto>(ms);
                data.buffStateChange = S2C_BuildBuffStateChange(buffChange);
                break;
        }
        return data;
    }

    /// <summary>
    /// Copies the three start-skill fields; the hit time index is read from the proto field spelled
    /// hitTumeIndex.
    /// </summary>
    public static C_StartSkillResponse S2C_BuildStartSkill(lanmetia.StartSkillProto proto)
    {
        C_StartSkillResponse data = new C_StartSkillResponse();
        data.skillId = proto.skillId;
        data.hitTimeIndex = proto.hitTumeIndex;
        data.targetIndex = proto.targetIndex;
        return data;
    }

    /// <summary>
    /// Copies an effect event field by field: target, cause id and type, effect type, damage, die
    /// flag and timing keep their proto values unchanged.
    /// </summary>
    public static C_BeEffectResponse S2C_BuildBeEffect(lanmetia.BeEffectProto proto)
    {
        C_BeEffectResponse data = new C_BeEffectResponse();
        data.targetIndex = proto.targetIndex;
        data.causeId = proto.causeId;
        data.causeType = proto.causeType;
        data.type = proto.type;
        data.damage = proto.damage;
        data.die = proto.die;
        data.timing = proto.timing;
        return data;
    }

    /// <summary>
    /// Copies a buff change; level and leftRound are passed through as sent, with no range check.
    /// </summary>
    public static C_BuffStateChangeResponse S2C_BuildBuffStateChange(lanmetia.BuffChangeProto proto)
    {
        C_BuffStateChangeResponse data = new C_BuffStateChangeResponse();
        data.buffId = proto.buffId;
        data.targetIndex = proto.targetIndex;
        data.type = proto.type;
        data.level = proto.level;
        data.leftRound = proto.leftRound;
        return data;
    }
	
    /// <summary>
    /// Builds the cross-server list: each BattleInfoProto in proto.battles becomes one
    /// C_OverServerItem in the same order, so an empty battles list gives an empty but non-null
    /// list.
    /// </summary>
    public static C_OverServerResponse S2C_BuildOverServerResponse(lanmetia.EnterCrossServProto proto)
    {
        C_OverServerResponse data = new C_OverServerResponse ();
        data.overServerItems = new System.Collections.Generic.List<C_OverServerItem>();
        foreach (lanmetia.BattleInfoProto items in proto.battles) {
            data.overServerItems.Add(S2C_BuildOverServerItem(items));
        }
        return data;
    }

    public static C_OverServerItem S2C_BuildOverServerItem(lanmetia.BattleInfoProto proto)
    {
        C_OverServerItem data = new C_OverServerItem();
        // The proto's battleId goes into the item's id field; begin and end times are copied
        // without conversion.
        data.id = proto.battleId;
        data.beginTime = proto.beginTime;
        data.endTime = proto.endTime;
        return data;
    }

    /// <summary>
    /// Maps a relic, converting each attribute proto through S2C_BuildRelicAttribute in index
    /// order. The attribute list is created here on every call, so a relic with no attributes gets
    /// an empty list, not null.
    /// </summary>
    public static C_Relic S2C_BuildRelic(lanmetia.RelicProto proto)
    {
        C_Relic data = new C_Relic();
        data.instID = proto.instId;
        data.type = proto.type;
        data.attributeList = new System.Collections.Generic.List<C_RelicAttribute>();
        for (int i = 0; i < proto.attributes.Count; i++)
        {
            data.attributeList.Add(S2C_BuildRelicAttribute(proto.attributes[i]));
        }
        data.isLocked = proto.isLocked;
        data.lv = proto.lv;
        data.exp = proto.exp;
        data.star = proto.star;
        data.rank = proto.rank;
        data.position = proto.position;
        return data;
    }

    public static C_RelicAttribute S2C_BuildRelicAttribute(lanmetia.RelicAttributeProto proto)
    {
        C_RelicAttribute data = new C_RelicAttribute();
        data.type = proto.type;
        data.value = proto.value;
        // The proto's multiplier value is stored in the client field named multiplies.
        data.multiplies = proto.multiplier;
        return data;
    }

    /// <summary>
    /// Wraps a change type with the relics it applies to, each built by S2C_BuildRelic, so every
    /// nested attribute list is converted too.
    /// </summary>
    public static C_RelicChange S2C_BuildRelicChange(lanmetia.RelicChangeProto proto)
    {
        C_RelicChange data = new C_RelicChange();
        data.type = proto.type;
        data.relicList = new System.Collections.Generic.List<C_Relic>();
        for (int i = 0; i < proto.relics.Count; i++)
        {
            data.relicList.Add(S2C_BuildRelic(proto.relics[i]));
        }
        return data;
    }

    /// <summary>
    /// Builds the inlay result from the result code and the nested inlayProto, copying instance,
    /// retinue and slot ids into a new C_RelicInLayInfo. inlayProto must be set, or the first read
    /// of it throws a NullReferenceException.
    /// </summary>
    public static C_RelicInlayResult S2C_BuildRelicInlayResult(lanmetia.RelicInlayResultProto proto)
    {
        C_RelicInlayResult data = new C_RelicInlayResult();
        data.result = proto.result;
        data.info = new C_RelicInLayInfo();
        data.info.instID = proto.inlayProto.instId;
        data.info.retinueID = proto.inlayProto.retinueId;
		data.info.slotId = proto.inlayProto.slotId;
        return data;
    }
	
	public static C_RelicInlayResult S2C_BuildRelicInlayResult(lanmetia.RelicInlayProto proto)
	{
		C_RelicInlayResult data = new C_RelicInlayResult();
		return data;
	}

    /// <summary>
    /// A null proto is accepted: the result then keeps default values, including a null
    /// relicStatueList, so callers must not assume the list exists.
    /// </summary>
    public static C_RelicPalaceInfo S2C_BuildRelicPalaceInfo(lanmetia.RelicPalaceInfoProto proto)
    {
        C_RelicPalaceInfo data = new C_RelicPalaceInfo();
        if (proto != null)
        {
            data.resetTimes = proto.resetTimes;
            // The server field beliefExchangeTimes goes into the client field
            // beliefExhchangeTimes.
            data.beliefExhchangeTimes = proto.beliefExchangeTimes;
            data.diamondExchangeTimes = proto.diamondExchangeTimes;
            data.relicStatueList = new System.Collections.Generic.List<C_RelicStatue>();
            UnityEngine.Debug.LogError("proto.relicStatueInfo = " + proto.relicStatueInfo.Count.ToString());
            // Converts each statue proto with S2C_BuildStatueInfo and appends it in order.
            for (int i = 0; i < proto.relicStatueInfo.Count; i++)
            {
                data.relicStatueList.Add(S2C_BuildStatueInfo(proto.relicStatueInfo[i]));
            }
        }
        return data;
    }

    /// <summary>
    /// Plain copy of a statue's id, name, quality, level, experience values, add number and its
    /// active and always-effective flags.
    /// </summary>
    public static C_RelicStatue S2C_BuildStatueInfo(lanmetia.RelicStatueProto proto)
    {
        C_RelicStatue data = new C_RelicStatue();
        data.ID = proto.id;
        data.name = proto.name;
        data.quality = proto.quality;
        data.level = proto.level;
        data.curExp = proto.curExp;
        data.totalExp = proto.totalExp;
        data.addNum = proto.addNum;
        data.isActive = proto.isActive;
        data.alwaysEffective = proto.alwaysEffective;
        return data;
    }

    /// <summary>
    /// Copies the result code and the reset, belief-exchange and diamond-exchange counters.
    /// </summary>
    public static C_ResetExchangeResponse S2C_BuildResetExchangeResponse(lanmetia.ResetExchangeResponseProto proto)
    {
        C_ResetExchangeResponse data = new C_ResetExchangeResponse();
        data.result = proto.result;
        data.resetTimes = proto.resetTimes;
        data.beliefExchangeTimes = proto.beliefExchangeTimes;
        data.diamondExchangeTimes = proto.diamondExchangeTimes;
        return data;
    }

    /// <summary>
    /// The proto's exchangeResult text is stored as exchangeResultString; the other fields map by
    /// matching names.
    /// </summary>
    public static C_RelicSpiritExchangeResponse S2C_BuildExchangeResponse(lanmetia.ExchangeResponseProto proto)
    {
        C_RelicSpiritExchangeResponse data = new C_RelicSpiritExchangeResponse();
        data.result = proto.result;
        data.exchangeType = proto.exchangeType;
        data.curExchangeTimes = proto.curExchangeTimes;
        data.curConsume = proto.curConsume;
        data.exchangeResultString = proto.exchangeResult;
        return data;
    }

    /// <summary>
    /// The C2S builders turn client objects into protobuf messages. A key pair becomes a
    /// VariableValueProto with ID as id and Value as value.
    /// </summary>
    public static lanmetia.VariableValueProto C2S_Build_VariableValueProto(C_KeyPair keypair)
    {
        lanmetia.VariableValueProto data = new lanmetia.VariableValueProto();
        data.id = keypair.ID;
        data.value = keypair.Value;
        return data;
    }

    /// <summary>
    /// Converts the pairs into a temporary list, then adds them with one AddRange to the proto's
    /// values collection, keeping list order. An empty list yields a message with no values, and a
    /// null list throws on Count.
    /// </summary>
    public static lanmetia.VariableValuesProto C2S_Build_VariableValuesProto(System.Collections.Generic.List<C_KeyPair> keypairList)
    {
        System.Collections.Generic.List<lanmetia.VariableValueProto> variableValueProtoList = new System.Collections.Generic.List<lanmetia.VariableValueProto>();
        for (int i = 0; i < keypairList.Count; i++)
        {
            variableValueProtoList.Add(C2S_Build_VariableValueProto(keypairList[i]));
        }
        lanmetia.VariableValuesProto data = new lanmetia.VariableValuesProto();
        data.values.AddRange(variableValueProtoList);
        return data;
    }

    /// <summary>
    /// The formation's slot cards go through C2S_Build_VariableValuesProto, so each key pair
    /// becomes one value entry in slotCards.
    /// </summary>
    public static lanmetia.FormationProto C2S_Build_FormationProto(C_Formation formation)
    {
        lanmetia.FormationProto data = new lanmetia.FormationProto();
        data.formationId = formation.FormationID;
        data.slotCards = ClientClass.C2S_Build_VariableValuesProto(formation.SlotCards);
        return data;
    }

    /// <summary>
    /// Wraps the built formation as newformation of a change-formation request.
    /// </summary>
    public static lanmetia.CardChangeFormationRequestProto C2S_Build_CardChangeFormationRequestProto(C_Formation formation)
    {
        lanmetia.CardChangeFormationRequestProto data = new lanmetia.CardChangeFormationRequestProto();
        data.newformation = C2S_Build_FormationProto(formation);
        return data;
    }

    /// <summary>
    /// Copies stage, rank, progress and battle flag directly. The battle details are built by
    /// C2S_Build_BattleDetailInfoProto, which also builds the nested person info.
    /// </summary>
    public static lanmetia.StageProcessProto C2S_Build_StageProcessProto(int inputStageID, int inputRankID, int inputProgress, int inputBattleFlag, C_BattleDetailInfo inputBattleDetailInfo)
    {
        lanmetia.StageProcessProto data = new lanmetia.StageProcessProto();
        data.stageId = inputStageID;
        data.rankId = inputRankID;
        data.progress = inputProgress;
        data.battleFlag = inputBattleFlag;
        data.battleInfo = C2S_Build_BattleDetailInfoProto(inputBattleDetailInfo);
        return data;
    }

    /// <summary>
    /// Copies battle statistics. Some fields change names on the way: totalExtraClickTimes is sent
    /// as bonusClickTimes and enemyID as enemyId.
    /// </summary>
    public static lanmetia.BattleDetailInfoProto C2S_Build_BattleDetailInfoProto(C_BattleDetailInfo request)
    {
        lanmetia.BattleDetailInfoProto data = new lanmetia.BattleDetailInfoProto();
        data.macAddress = request.macAddress;
        data.battleBeginTime = request.battleBeginTime;
        data.battleEndTime = request.battleEndTime;
        data.clickTimes = request.clickTimes;
        data.autoClickTimes = request.autoClickTimes;
        data.bonusClickTimes = request.totalExtraClickTimes;
        data.enemyId = request.enemyID;
        data.enemyLevel = request.enemyLevel;
        data.battleResult = request.battleResult;
        data.description = request.description;
        // remainingHP is sent twice: the explicit cast fills the double field and ToString fills
        // remainingHPBig. The text form does not depend on what a double can represent.
        data.remainingHP = (double)request.remainingHP;
        data.remainingHPBig = request.remainingHP.ToString();
        data.clickIntervalVariance = request.clickIntervalVariance;
        data.clickPosDistanceVariance = request.clickPosDistanceVariance;
        data.version = request.version;
        // Builds the person info last, pulling stats, weapons and retinues from
        // request.personInfo.
        data.info = C2S_BuildBattlePersonInfoProto(request.personInfo);
        return data;
    }

    /// <summary>
    /// Writes each combat stat in two forms, a double through an explicit cast and a string through
    /// ToString, in paired fields such as hp and hpBig. Level and reborn count are copied
    /// unchanged.
    /// </summary>
    public static lanmetia.BattlePersonInfoProto C2S_BuildBattlePersonInfoProto(C_BattlePersonInfo request)
    {
        lanmetia.BattlePersonInfoProto info = new lanmetia.BattlePersonInfoProto();
        info.hp = (double)request.HP;
        info.clickDamage = (double)request.clickDamage;
        info.reduceDamage = (double)request.reduceDamage;
        info.secondDamage = (double)request.secondDamage;
        info.recoverHp = (double)request.recoverHP;
        info.CriX = (double)request.criX;
        info.CriDamage = (double)request.criDamage;
        info.blockX = (double)request.blockX;
        info.blockDamage = (double)request.blockDamage;
        // The string copies follow the same stat order as the double casts above; a new stat needs
        // both a cast line and a ToString line to stay paired.
        info.hpBig = request.HP.ToString();
        info.clickDamageBig = request.clickDamage.ToString();
        info.reduceDamageBig = request.reduceDamage.ToString();
        info.secondDamageBig = request.secondDamage.ToString();
        info.recoverHpBig = request.recoverHP.ToString();
        info.CriXBig = request.criX.ToString();
        info.CriDamageBig = request.criDamage.ToString();
        info.blockXBig = request.blockX.ToString();
        info.blockDamageBig = request.blockDamage.ToString();
        info.lv = request.lv;
        info.reborns = request.reborns;

        // Turns every weapon entry into a new BattleWeaponProto with id, level, rank and raise,
        // added in list order. The retinue loop below follows the same pattern.
        for (int i = 0; i < request.battleWeaponInfoList.Count; i++)
        {
            lanmetia.BattleWeaponProto weapon = new lanmetia.BattleWeaponProto();
            weapon.id = request.battleWeaponInfoList[i].id;
            weapon.lv = request.battleWeaponInfoList[i].lv;
            weapon.rank = request.battleWeaponInfoList[i].rank;
            weapon.raise = request.battleWeaponInfoList[i].raise;
            info.weapon.Add(weapon);
        }
        for (int i = 0; i < request.battleRetinueInfoList.Count; i++)
        {
            lanmetia.BattleRetinueProto retinue = new lanmetia.BattleRetinueProto();
            retinue.id = request.battleRetinueInfoList[i].id;
            retinue.lv = request.battleRetinueInfoList[i].lv;
            retinue.rank = request.battleRetinueInfoList[i].rank;
            retinue.raise = request.battleRetinueInfoList[i].raise;
            info.retinue.Add(retinue);
        }

        return info;
    }

    /// <summary>
    /// Builds a PVE battle request. Stage, block index and energy are copied, then the battle
    /// request is built from the winner and the action list.
    /// </summary>
    public static lanmetia.PveBattleRequestProto C2S_Build_PveBattleRequest(C_PveBattleRequest request)
    {
        lanmetia.PveBattleRequestProto data = new lanmetia.PveBattleRequestProto();
        data.stageId = request.StageID;
        data.blockIndex = request.BlockIndex;
        data.energy = request.Energy;
        data.battleRequest = C2S_Build_BattleRequestProto(request.Winner, request.ActionList);
        // checkInfo can only be set after battleRequest exists, because it is a field of that
        // nested message, and C2S_Build_BattleRequestProto does not fill it.
        data.battleRequest.checkInfo = request.CheckInfo;
        // The current HP lists for own cards and for enemies become two separate
        // VariableValuesProto messages, one value per key pair in list order. Empty lists send
        // empty messages rather than null.
        data.cardCurHps = new lanmetia.VariableValuesProto();
        for (int i = 0; i < request.MyCurHps.Count; i++)
        {
            data.cardCurHps.values.Add(C2S_Build_VariableValueProto(request.MyCurHps[i]));
        }
        data.enemyCurHps = new lanmetia.VariableValuesProto();
        for (int i = 0; i < request.EnemyCurHps.Count; i++)
        {
            data.enemyCurHps.values.Add(C2S_Build_VariableValueProto(request.EnemyCurHps[i]));
        }
        return data;
    }

    /// <summary>
    /// Stage and rank go into stageId and rankid; the rank field here is spelled rankid, unlike
    /// rankId in StageProcessProto.
    /// </summary>
    public static lanmetia.StageBossBattleBeginProto C2S_Build_StageBossBattleBeginRequest(int stageID, int rankID)
    {
        lanmetia.StageBossBattleBeginProto data = new lanmetia.StageBossBattleBeginProto();
        data.stageId = stageID;
        data.rankid = rankID;
        return data;
    }

    /// <summary>
    /// Parameters come in rank-then-stage order, the reverse of the begin and clear builders, so
    /// callers must pass rankID first. Type and battle details fill the rest of the message.
    /// </summary>
    public static lanmetia.StageBossBattleFinishProto C2S_Build_StageBossBattleEnedRequest(int rankID, int stageID, int type,
                                                       long inputBattleTime, C_BattleDetailInfo battleDetailInfo)
    {
        lanmetia.StageBossBattleFinishProto data = new lanmetia.StageBossBattleFinishProto();
        data.rankid = rankID;
        data.stageId = stageID;
        data.type = type;
        data.battleInfo = C2S_Build_BattleDetailInfoProto(battleDetailInfo);
        return data;
    }
    /// <summary>
    /// Uses the same stage and rank pair as the boss begin message, plus the number of times to
    /// clear.
    /// </summary>
    public static lanmetia.StageBossClearBeginProto C2S_BuildStageBossClearBegin(int stageID, int rankID, int times)
    {
        lanmetia.StageBossClearBeginProto data = new lanmetia.StageBossClearBeginProto();
        data.stageId = stageID;
        data.rankid = rankID;
        data.times = times;
        return data;
    }

    /// <summary>
    /// Follows the PVE request for daily stages and adds activity, difficulty and formation. Unlike
    /// the PVE and PvP completion builders, it does not set checkInfo on the battle request.
    /// </summary>
    public static lanmetia.DailyStageAttackCompleteRequestProto C2S_Build_DailyStageAttackCompleteRequest(C_DailyStageAttackCompleteRequest request)
    {
        lanmetia.DailyStageAttackCompleteRequestProto data = new lanmetia.DailyStageAttackCompleteRequestProto();
        data.activityId = request.ActivityID;
        data.difficulty = request.Difficulty;
        data.energy = request.Energy;
        data.formationId = request.FormationID;
        data.battleRequest = C2S_Build_BattleRequestProto(request.Winner, request.ActionList);
        data.cardCurHps = new lanmetia.VariableValuesProto();
        data.cardCurHps = new lanmetia.VariableValuesProto();
        for (int i = 0; i < request.MyCurHps.Count; i++)
        {
            data.cardCurHps.values.Add(C2S_Build_VariableValueProto(request.MyCurHps[i]));
        }
        data.enemyCurHps = new lanmetia.VariableValuesProto();
        for (int i = 0; i < request.EnemyCurHps.Count; i++)
        {
            data.enemyCurHps.values.Add(C2S_Build_VariableValueProto(request.EnemyCurHps[i]));
        }

        return data;
    }

    /// <summary>
    /// Appends each card instance id to cardInstIds in list order; duplicates are passed on as they
    /// are.
    /// </summary>
    public static lanmetia.CardSoldRequestProto C2S_Build_CardSoldRequest(System.Collections.Generic.List<int> cardInstanceIDList)
    {
        lanmetia.CardSoldRequestProto data = new lanmetia.CardSoldRequestProto();
        for (int i = 0; i < cardInstanceIDList.Count; i++)
        {
            data.cardInstIds.Add(cardInstanceIDList[i]);
        }
        return data;
    }

    /// <summary>
    /// Copies the weapon id and level-up count; the rank-up and raise-up builders below have the
    /// same shape.
    /// </summary>
    public static lanmetia.WeaponStrengthenRequestProto C2S_Build_WeaponStrengthenRequest(int equipID, int levelupTime)
    {
        lanmetia.WeaponStrengthenRequestProto data = new lanmetia.WeaponStrengthenRequestProto();
        data.weaponId = equipID;
        data.levelupTime = levelupTime;

        return data;
    }

    public static lanmetia.WeaponRankupRequestProto C2S_Build_WeaponRankupRequests(int equipmentID, int rankupTime)
    {
        lanmetia.WeaponRankupRequestProto data = new lanmetia.WeaponRankupRequestProto();
        data.weaponId = equipmentID;
        data.rankupTime = rankupTime;
        return data;
    }

    public static lanmetia.WeaponRaiseupRequestProto C2S_Build_WeaponRaiseupRequest(int equipmentID, int raiseupTime)
    {
        lanmetia.WeaponRaiseupRequestProto data = new lanmetia.WeaponRaiseupRequestProto();
        data.weaponId = equipmentID;
        data.raiseupTime = raiseupTime;
        return data;
    }

    /// <summary>
    /// Copies the mail target, title and content with no length or null checks.
    /// </summary>
    public static lanmetia.MailSendProto C2S_Build_MailSendRequest(int targetId, string title, string content)
    {
        lanmetia.MailSendProto data = new lanmetia.MailSendProto();
        data.targetId = targetId;
        data.title = title;
        data.content = content;
        return data;
    }

    /// <summary>
    /// Copies the boss attack setup directly: battle and attack type, boss instance, formation and
    /// the item to use.
    /// </summary>
    public static lanmetia.BossAttackRequestProto C2S_Build_BossAttackRequestProto(int battleType, int attackType,
                                                                                 int bossInstanceID, int formationID, int useItemID)
    {
        lanmetia.BossAttackRequestProto data = new lanmetia.BossAttackRequestProto();
        data.battleType = battleType;
        data.attackType = attackType;
        data.bossInstId = bossInstanceID;
        data.formationId = formationID;
        data.useItemId = useItemID;
        return data;
    }

    public static lanmetia.PvPAttackRequestProto C2S_Build_PvPAttackRequestProto(int battleType, int attackType,
                                                                               int playerID, int formationID, int useItemID)
    {
        lanmetia.PvPAttackRequestProto data = new lanmetia.PvPAttackRequestProto();
        data.battleType = battleType;
        data.attackType = attackType;
        // The parameter named playerID is sent as opponentIndex.
        data.opponentIndex = playerID;
        data.formationId = formationID;
        data.useItemId = useItemID;
        return data;
    }

    /// <summary>
    /// Builds the PvP completion message: the battle request comes from the winner and the actions,
    /// then checkInfo is attached to it.
    /// </summary>
    public static lanmetia.PvPAttackCompleteRequestProto C2S_Build_PvPAttackCompleteRequestProto(C_PvPAttackCompleteRequest request)
    {
        lanmetia.PvPAttackCompleteRequestProto data = new lanmetia.PvPAttackCompleteRequestProto();
        data.battleType = request.BattleType;
        data.attackType = request.AttackType;
        data.formationId = request.FormationID;
        data.opponentIndex = request.OpponentIndex;
        data.battleRequest = C2S_Build_BattleRequestProto(request.Winner, request.ActionList);
        data.battleRequest.checkInfo = request.CheckInfo;
        return data;
    }

    /// <summary>
    /// Turns each client action into a BattleActionProto in the same order, so the server receives
    /// the actions in the sequence of actionList.
    /// </summary>
    public static lanmetia.BattleRequestProto C2S_Build_BattleRequestProto(int winner, System.Collections.Generic.List<C_BattleAction> actionList)
    {
        lanmetia.BattleRequestProto data = new lanmetia.BattleRequestProto();
        data.winner = winner;
        for (int i = 0; i < actionList.Count; i++)
        {
            data.action.Add(C2S_Build_BattleActionProto(actionList[i]));
        }
        return data;
    }

    public static lanmetia.BattleActionProto C2S_Build_BattleActionProto(C_BattleAction action)
    {
        lanmetia.BattleActionProto data = new lanmetia.BattleActionProto();
        data.actionId = action.ActionID;
        data.type = action.Type;
        // The action's Param is sent as target.
        data.target = action.Param;
        return data;
    }

    /// <summary>
    /// Copies the stall listing: stall, card instance, and the required type, id and count.
    /// </summary>
    public static lanmetia.StallAddProto C2S_Build_AddStallProto(int stallId, int cardInstId, int requireType,
                                                               int requireId, int requireNum)
    {
        lanmetia.StallAddProto data = new lanmetia.StallAddProto();
        data.stallId = stallId;
        data.cardInstId = cardInstId;
        data.requireType = requireType;
        data.requireId = requireId;
        data.requireNum = requireNum;
        return data;
    }

    /// <summary>
    /// Copies the search paging values unchecked; type is sent as requestType.
    /// </summary>
    public static lanmetia.SearchCardRequestProto C2S_Build_SearchCardRequestProto(int type, int cardId,
                                                                                 int pageNum, int numEachPage)
    {
        lanmetia.SearchCardRequestProto data = new lanmetia.SearchCardRequestProto();
        data.requestType = type;
        data.cardId = cardId;
        data.pageNum = pageNum;
        data.numEachPage = numEachPage;
        return data;
    }

    /// <summary>
    /// The order id is a long and the card instance an int; both are copied directly.
    /// </summary>
    public static lanmetia.AcceptOrderRequestProto C2S_Build_AcceptOrderRequestProto(long orderId, int cardInstId)
    {
        lanmetia.AcceptOrderRequestProto data = new lanmetia.AcceptOrderRequestProto();
        data.orderId = orderId;
        data.cardInstId = cardInstId;
        return data;
    }

    /// <summary>
    /// Builds the vote view: each plane entry goes through S2C_BuildPlaneVoteInfo, then the end
    /// time, vote value and voted flag are copied.
    /// </summary>
    public static C_PlanesVote S2C_Build_PlanesVote(lanmetia.PlanesVoteProto inputProto)
    {
        C_PlanesVote planesVote = new C_PlanesVote();
        planesVote.planesVoteInfoList = new System.Collections.Generic.List<C_PlaneVoteInfo>();
        for (int i = 0; i < inputProto.planes.Count; i++)
        {
            planesVote.planesVoteInfoList.Add(S2C_BuildPlaneVoteInfo(inputProto.planes[i]));
        }
        planesVote.endTime = inputProto.endTime;
        planesVote.voteValue = inputProto.voteValue;
        planesVote.haveVoted = inputProto.haveVoted;
        return planesVote;
    }

    /// <summary>
    /// Combines the base PVE info and the map data, each built by its own method; both nested
    /// protos must be non-null, since each builder reads their fields.
    /// </summary>
    public static C_EnterPlanesPVE S2C_BuildEnterPlanesPVE(lanmetia.EnterPlanesPVEProto inputProto)
    {
        C_EnterPlanesPVE enterPlanesPVE = new C_EnterPlanesPVE();
        enterPlanesPVE.pveInfo = S2C_BuildEnterPlanesPVEInfo(inputProto.baseInfo);
        enterPlanesPVE.planeMaps = S2C_BuildPlaneMaps(inputProto.planesMapsInfo);
        return enterPlanesPVE;
    }

    public static C_PlanesPVEInfo S2C_BuildEnterPlanesPVEInfo(lanmetia.PlanesPVEInfoProto inputProto)
    {
        C_PlanesPVEInfo planeEnterPVEInfo = new C_PlanesPVEInfo();
        // landId is taken as the player's position id.
        planeEnterPVEInfo.playerPosID = inputProto.landId;
        planeEnterPVEInfo.SP = inputProto.SP;
        planeEnterPVEInfo.discoveredInfoList = new System.Collections.Generic.List<C_DiscoveredInfo>();
        for (int i = 0; i < inputProto.discoveredInfo.Count; i++)
        {
            planeEnterPVEInfo.discoveredInfoList.Add(S2C_BuildDiscoveredInfo(inputProto.discoveredInfo[i]));
        }
        planeEnterPVEInfo.transferInfoList = new System.Collections.Generic.List<C_PlaneTransferInfo>();
        for (int i = 0; i < inputProto.transferList.Count; i++)
        {
            planeEnterPVEInfo.transferInfoList.Add(S2C_BuildTransferInfo(inputProto.transferList[i]));
        }
        // The proto's isCollecting is stored in the client field isCollicting.
        planeEnterPVEInfo.isCollicting = inputProto.isCollecting;
        return planeEnterPVEInfo;
    }

    public static C_DiscoveredInfo S2C_BuildDiscoveredInfo(lanmetia.DiscoveredProto inputProto)
    {
        C_DiscoveredInfo discoveredInfo = new C_DiscoveredInfo();
        discoveredInfo.discoveredId = inputProto.discoveredId;
        discoveredInfo.landType = inputProto.landType;
        discoveredInfo.buildingType = inputProto.buildingType;
        return discoveredInfo;
    }

    /// <summary>
    /// Builds each reward item with S2C_Build_Item, so its type is resolved from config when the
    /// proto gives none.
    /// </summary>
    public static C_PlaneVoteInfo S2C_BuildPlaneVoteInfo(lanmetia.PlanesVoteInfoProto inputProto)
    {
        C_PlaneVoteInfo planeVoteInfo = new C_PlaneVoteInfo();
        planeVoteInfo.planeID = inputProto.planesId;
        planeVoteInfo.planeName = inputProto.planesName;
        planeVoteInfo.planeType = inputProto.planesType;
        planeVoteInfo.itemList = new System.Collections.Generic.List<C_Item>();
        for (int i = 0; i < inputProto.items.Count; i++)
        {
            planeVoteInfo.itemList.Add(S2C_Build_Item(inputProto.items[i]));
        }
        planeVoteInfo.votes = inputProto.votes;
        planeVoteInfo.guildTarget = inputProto.guildTarget;
        // planesSquare goes into planesSqure.
        planeVoteInfo.planesSqure = inputProto.planesSquare;
        planeVoteInfo.guardEnemy = inputProto.guardEnemy;
        planeVoteInfo.mainEnemy = inputProto.mainEnemy;
        return planeVoteInfo;
    }

    /// <summary>
    /// Copies id and count, then settles the item type. A proto type above 0 is kept; a type of 0
    /// or less is replaced by the configured item type, or by -1 when no config exists for the id.
    /// </summary>
    public static C_Item S2C_Build_Item(lanmetia.PlanesItemProto inputProto)
    {
        C_Item item = new C_Item();
        item.ItemID = inputProto.id;
        item.Num = inputProto.num;
        item.type = inputProto.type;

        if (inputProto.type <= 0)
        {
            ItemConfigManager.ItemConfig iconfig = ItemConfigManager.GetItemConfig(inputProto.id);
            // Example: type 0 and id 5 with a config whose ID is 5 gives that config's itemType.
            // If the lookup returns a config with ID -1, the item type becomes -1.
            if (iconfig.ID != -1)
            {
                item.type = ItemConfigManager.GetItemConfig(inputProto.id).itemType;
            }
            else
            {
                item.type = -1;
            }

        }
        return item;
    }

    /// <summary>
    /// Converts maps, lands and bosses top-down: each MapProto gives a C_PlaneMap, and each
    /// LandProto in it gives a C_Land with its boss.
    /// </summary>
    public static C_PlaneMaps S2C_BuildPlaneMaps(lanmetia.PlanesMapsProto inputProto)
    {
        C_PlaneMaps planeMaps = new C_PlaneMaps();
        planeMaps.planeMapList = new System.Collections.Generic.List<C_PlaneMap>();
        for (int i = 0; i < inputProto.map.Count; i++)
        {
            planeMaps.planeMapList.Add(S2C_BuildPlaneMap(inputProto.map[i]));
        }
        return planeMaps;
    }

    public static C_PlaneMap S2C_BuildPlaneMap(lanmetia.MapProto inputProto)
    {
        C_PlaneMap planeMap = new C_PlaneMap();
        planeMap.landList = new System.Collections.Generic.List<C_Land>();
        for (int i = 0; i < inputProto.land.Count; i++)
        {
            planeMap.landList.Add(S2C_BuildLand(inputProto.land[i]));
        }
        return planeMap;
    }

    public static C_Land S2C_BuildLand(lanmetia.LandProto inputProto)
    {
        C_Land land = new C_Land();
        land.id = inputProto.id;
        land.landType = inputProto.landType;
        land.buildingType = inputProto.buildingType;
        // monsterInfo is converted unconditionally, so a land proto without monster info throws
        // inside S2C_BuildLandBoss.
        land.monsterInfo = S2C_BuildLandBoss(inputProto.monsterInfo);
        land.ownerID = inputProto.ownerId;
        land.ownerName = inputProto.ownerName;
        // buildingRootState is not read from the proto; every land built here starts with -1.
        land.buildingRootState = -1;
        return land;
    }

    public static C_LandBoss S2C_BuildLandBoss(lanmetia.LandBossProto inputProto)
    {
        C_LandBoss landBoss = new C_LandBoss();
        // instID is set to 0 on every call rather than read from the proto.
        landBoss.instID = 0;
        landBoss.bossID = inputProto.bossId;
        landBoss.type = inputProto.type;
        landBoss.level = inputProto.level;
        landBoss.curHP = inputProto.curHP;
        return landBoss;
    }

    /// <summary>
    /// Clear assumes idList already exists after construction; the ids are then replaced wholesale
    /// by the proto's id collection.
    /// </summary>
    public static C_PlaneStationInfo S2C_BuildPlaneStationInfo(lanmetia.StationedProto inputProto)
    {
        C_PlaneStationInfo stationInfo = new C_PlaneStationInfo();
        stationInfo.idList.Clear();
        stationInfo.idList.AddRange(inputProto.id);
        stationInfo.allApptitude = inputProto.allAptitude;
        stationInfo.ownProfit = inputProto.ownProfit;
        return stationInfo;
    }

    public static C_PlaneTreasureInfo S2C_BuildPlaneTreasureInfo(lanmetia.TreasureProto inputProto)
    {
        C_PlaneTreasureInfo treasureInfo = new C_PlaneTreasureInfo();
        treasureInfo.id = inputProto.id;
        treasureInfo.playerID = inputProto.ownerId;
        treasureInfo.playerName = inputProto.ownerName;
        treasureInfo.belongID = inputProto.belongId;
        treasureInfo.belongName = inputProto.belongName;
        treasureInfo.beginCollectTime = inputProto.beginCollectTime;
        treasureInfo.playerReborns = inputProto.playerReborns;
        return treasureInfo;
    }

    /// <summary>
    /// Clears and refills the treasure list on a fresh object. The cave builder below calls this
    /// once per library, giving cave, then libraries, then treasures.
    /// </summary>
    public static C_PlaneTreasureLibInfo S2C_BuildPlaneTreasureLibInfo(lanmetia.TreasureLibProto inputProto)
    {
        C_PlaneTreasureLibInfo treasureLibInfo = new C_PlaneTreasureLibInfo();
        treasureLibInfo.planeTreasureInfoList.Clear();
        for (int i = 0; i < inputProto.treasures.Count; i++)
        {
            treasureLibInfo.planeTreasureInfoList.Add(S2C_BuildPlaneTreasureInfo(inputProto.treasures[i]));
        }
        return treasureLibInfo;
    }

    public static C_PlaneTreasureCaveInfo S2C_BuildPlaneTreasureCaveInfo(lanmetia.TreasureCaveProto inputProto)
    {
        C_PlaneTreasureCaveInfo treasureCaveInfo = new C_PlaneTreasureCaveInfo();
        treasureCaveInfo.planeTreasureLibInfoList.Clear();
        for (int i = 0; i < inputProto.treasureLibs.Count; i++)
        {
            treasureCaveInfo.planeTreasureLibInfoList.Add(S2C_BuildPlaneTreasureLibInfo(inputProto.treasureLibs[i]));
        }
        return treasureCaveInfo;
    }

    public static C_PlaneTransfer S2C_BuildPlaneTransfer(lanmetia.TransferProto inputProto)
    {
        C_PlaneTransfer transfer = new C_PlaneTransfer();
        transfer.occupyGuildID = inputProto.occupyGuildId;
        transfer.occupyGuildName = inputProto.occupyGuildName;
        return transfer;
    }

    public static C_PlaneTransferInfo S2C_BuildTransferInfo(lanmetia.TransferInfoProto inputProto)
    {
        C_PlaneTransferInfo transferInfo = new C_PlaneTransferInfo();
        transferInfo.ID = inputProto.id;
        transferInfo.consume = inputProto.consume;
        transferInfo.canTransfer = inputProto.canTransfer;
        transferInfo.cannotTransferReason = inputProto.cannotTransferReason;
        return transferInfo;
    }

    /// <summary>
    /// Builds both the needed and the committed stuff with S2C_Build_Item, so both lists get the
    /// same type resolution.
    /// </summary>
    public static C_PlaneMission S2C_buildPlaneMission(lanmetia.MissionProto inputProto)
    {
        C_PlaneMission mission = new C_PlaneMission();
        mission.needStuffList.Clear();
        for (int i = 0; i < inputProto.needStuff.Count; i++)
        {
            mission.needStuffList.Add(S2C_Build_Item(inputProto.needStuff[i]));
        }
        mission.commitStuffList.Clear();
        for (int i = 0; i < inputProto.commitStuff.Count; i++)
        {
            mission.commitStuffList.Add(S2C_Build_Item(inputProto.commitStuff[i]));
        }
        return mission;
    }

    /// <summary>
    /// Land and boss are optional here: a missing one is logged as an error and its field stays at
    /// default, while result and sp are set on every call.
    /// </summary>
    public static C_PVEMoveResponse S2C_BuildPVEMoveResponse(lanmetia.PVEMoveResponseProto inputProto)
    {
        C_PVEMoveResponse moveResponse = new C_PVEMoveResponse();
        moveResponse.result = inputProto.result;
        moveResponse.sp = inputProto.sp;
        if (inputProto.landInfo != null)
        {
            moveResponse.landInfo = S2C_BuildLand(inputProto.landInfo);
        }
        else
        {
            UnityEngine.Debug.LogError("LandInfo == null");
        }

        if (inputProto.bossInfo != null)
        {
            moveResponse.landBoss = S2C_BuildLandBoss(inputProto.bossInfo);
        }
        else
        {
            UnityEngine.Debug.LogError("LandBoss == null");
        }

        return moveResponse;
    }

    /// <summary>
    /// Copies the old and current player and union counts, with the union values going into the
    /// guild fields, and rebuilds the discovered list in order.
    /// </summary>
    public static C_PVESynchronizeMapResponse S2C_BuildPVESynchronizeMapResponse(lanmetia.PVESynchronizeMapResponseProto inputProto)
    {
        C_PVESynchronizeMapResponse synchronizeMapResponse = new C_PVESynchronizeMapResponse();
        synchronizeMapResponse.result = inputProto.result;
        synchronizeMapResponse.unionIncreaseNum = inputProto.unionIncreaseNum;
        synchronizeMapResponse.oldPlayerNum = inputProto.oldPlayerNum;
        synchronizeMapResponse.curPlayerNum = inputProto.curPlayerNum;
        synchronizeMapResponse.oldGuildNum = inputProto.oldUnionNum;
        synchronizeMapResponse.curGuildNum = inputProto.curUnionNum;
        synchronizeMapResponse.guildGoldNum = inputProto.guildGoldNum;
        synchronizeMapResponse.discoveredInfoList = new System.Collections.Generic.List<C_DiscoveredInfo>();
        for (int i = 0; i < inputProto.discoveredInfo.Count; i++)
        {
            synchronizeMapResponse.discoveredInfoList.Add(S2C_BuildDiscoveredInfo(inputProto.discoveredInfo[i]));
        }
        return synchronizeMapResponse;
    }


    /// <summary>
    /// Copies only result; stationInfo is set to a new empty list.
    /// </summary>
    public static C_PVEStationResponse S2C_BuildPVEStationResponse(lanmetia.PVEStationResponseProto inputProto)
    {
        C_PVEStationResponse stationResponse = new C_PVEStationResponse();
        stationResponse.result = inputProto.result;
        stationResponse.stationInfo = new System.Collections.Generic.List<C_PlayerStationInfo>();
        return stationResponse;
    }
}
