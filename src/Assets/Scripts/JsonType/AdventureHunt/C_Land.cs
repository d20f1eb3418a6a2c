/// <summary>
/// One map land: type codes, owner, and per-kind sub-info such as boss, treasure, transfer or
/// mission; buildingRootState defaults to -1.
/// </summary>
public class C_Land {
    public int id;
    public int landType;
    public int buildingType;
    public C_LandBoss monsterInfo;
    public int ownerID;
    public string ownerName;
    public C_PlaneTreasureInfo treasureInfo;
    public C_PlaneTreasureLibInfo treasureLibInfo;
    public C_PlaneTreasureCaveInfo treasureCaveInfo;
    public C_PlaneTransfer transferInfo;
    public C_PlaneMission missionInfo;
    public int buildingRootState = -1;//配合星图建筑的基础伤害
    
}
