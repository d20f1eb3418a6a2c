/*
 * The player's PVE state: position id, SP, discovered cells, stations and transfer options, plus a
 * collecting flag; all three lists start empty.
 */
using System.Collections.Generic;

public class C_PlanesPVEInfo {
    public int playerPosID;
    public int SP;
    public List<C_DiscoveredInfo> discoveredInfoList = new List<C_DiscoveredInfo>();
    public List<C_PlayerStationInfo> playerStationInfoList = new List<C_PlayerStationInfo>();
    public List<C_PlaneTransferInfo> transferInfoList = new List<C_PlaneTransferInfo>();
    public bool isCollicting;
}
