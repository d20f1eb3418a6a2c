/*
 * Reply listing player station info with a result code; the list starts empty.
 */
using System.Collections.Generic;

public class C_PVEStationResponse {
    public int result;
    public List<C_PlayerStationInfo> stationInfo = new List<C_PlayerStationInfo>();
}
