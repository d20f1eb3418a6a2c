/*
 * Battle outcome: result code, camp A energy, both camps' HP key pairs and the action list.
 */
using System.Collections.Generic;
using UnityEngine;

public class F_BATTLE_DATA
{
    public int BattleResult;
    public int CampAEnergy;
    public List<C_KeyPair> CampAHpList;
    public List<C_KeyPair> CampBHpList;
    public List<C_BattleAction> BattleActionList;
}
