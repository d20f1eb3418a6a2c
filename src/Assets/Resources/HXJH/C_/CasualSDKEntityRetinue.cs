/*
 * Data holders for retinue and weapon operations: equipping and removing, rank, star and level
 * changes, rune inlays, composing and experience updates. Most of them carry the affected id and
 * an integer result next to the new value. C_RetinueChange gathers several values at once and has
 * a readable ToString.
 */
using UnityEngine;
using System.Collections.Generic;

public class C_RetinueMyRetinueOnResponse
{
    public int result;
    public int id;
    public int myRetinueId;
}

public class C_RetinueMyRetinueOffResponse
{
    public int result;
    public int id;
}

public class C_RetinueMyWeaponOnResponse
{
    public int result;
    public int id;
    public int myWeaponId;
}

public class C_RetinueMyWeaponOffResponse
{
    public int result;
    public int id;
}

public class C_RetinueRankUp
{
    public int id;
    public int rank;
    public int result;
}

public class C_RetinueRunesInLay
{
    public int id;
    public int runesHole;
    public int runesID;
    public int result;
}

public class C_RetinueStarUp
{
    public int id;
    public int star;
    public int result;
}

public class C_RetinueLevelUp
{
    public int id;
    public int level;
    public int result;
}

public class C_RetinueChange
{
    public int result;
    public int id;
    public int level;
    public int rank;
    public int formerRank;
    public int raise;
    public int deltaRaise;
    public C_WeaponAbility newRuneAbility;
    /// <summary>
    /// Starts at -1 instead of 0, as does retinueAwakeBranchId; unassigned int fields elsewhere
    /// start at 0.
    /// </summary>
    public int retinueAwakeLevel = -1;
    public int retinueAwakeBranchId = -1;

    /// <summary>
    /// Covers only result, id, level, rank and raise, giving for example "result = 0 id = 5 level =
    /// 3 rank = 2 raise = 1"; formerRank, deltaRaise, the rune ability and the awake fields are
    /// left out.
    /// </summary>
    public override string ToString()
    {
        return "result = " + result + " id = " + id + " level = " + level + " rank = " + rank + " raise = " + raise;
    }
}

public class C_RetinueInBattleResponse
{
    public int result;
    public int formatioin;
    public int id;
    public int secondFormation;
    public int secondID;
}

public class C_RetinueComposeResponse
{
    public int id;
    public int result;
}

public class C_WeaponComposeResult
{
    public int weaponID;
    public int result;
}

public class C_RuneComposeResult
{
    public int runeID;
    public int num;
    public double runeMana;
    public int result;
}

public class C_RetinueExpChange
{
    /// <summary>
    /// Initialized at declaration, so the list starts empty even though the class has no
    /// constructor.
    /// </summary>
    public List<C_RetinueExpInfo> retinueExpInfoList = new List<C_RetinueExpInfo>();
}

/// <summary>
/// The six rune holes are separate fields numbered 0 to 5, whereas C_RetinueRunesInLay names a
/// single runesHole.
/// </summary>
public class C_RetinueInLayOneKey
{
    public int id;
    public int result;
    public int runeHole0;
    public int runeHole1;
    public int runeHole2;
    public int runeHole3;
    public int runeHole4;
    public int runeHole5;
}

public class C_RetinueExpInfo
{
    public int retinueID;
    public int level;
    public double exp;
}
