/*
 * Data holders for an arena fight: the start response with opponent data and balances, battle info
 * holding both sides' retinue lists and detail entries, and a final status with each side's
 * BigDecimal HP, formation states and score. The lists in C_ArenaBattleInfo start empty through
 * field initializers, while those in C_ArenaBattleFinalStatus start null.
 */
using UnityEngine;
using System.Collections.Generic;
using lanmetia;

public class C_StartArenaResponse
{
    public int result;
    public int opponentID;
    public int battleTimes;
    public bool isWin;
    public int opponentRank;
    public int rank;
    public List<C_OpponentInfo> opponentList;
    public C_ArenaBattleInfo arenaBattleInfo;
    public long gold;
    public long arenaToken;
    public C_OpponentInfo opponentInfo;
}

public class C_ArenaBattleInfo
{
    public C_ArenaBattleFinalStatus finalStatus;

    public List<C_ArenaRetinueInfo> myArenaRetinueInfoList = new List<C_ArenaRetinueInfo>();
    public List<C_ArenaRetinueInfo> enemyArenaRetinueInfoList = new List<C_ArenaRetinueInfo>();

    public List<C_ArenaBattleInfoDetail> arenaBattleInfoDetailList = new List<C_ArenaBattleInfoDetail>();
}

public class C_ArenaBattleFinalStatus
{
    public DevelopTest.BigDecimal myHP;
    public List<C_RetinueBattleInfo> myFormationList;
    public DevelopTest.BigDecimal enemyHP;
    public List<C_RetinueBattleInfo> enemyFormationList;
    public int myScore;
    public int enemyScore;
}

public class C_RetinueBattleInfo
{
    public int formationID;
    public int retinueID;
    /// <summary>
    /// Uses the same BigDecimal type as the side totals myHP and enemyHP.
    /// </summary>
    public DevelopTest.BigDecimal HP;
    public bool isDead;
}
