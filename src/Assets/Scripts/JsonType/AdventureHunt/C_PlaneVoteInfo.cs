/*
 * One vote candidate plane: id, name, type, vote count, guild-target flag, enemy info and an item
 * list that starts empty.
 */
using System.Collections.Generic;

public class C_PlaneVoteInfo {
    public int planeID;
    public string planeName;
    public int planeType;
    public int votes;
    public bool guildTarget;
    public int planesSqure;
    public int guardEnemy;
    public string mainEnemy;
    public List<C_Item> itemList = new List<C_Item>();
}
