/// <summary>
/// Pairs a station id with that station's info.
/// </summary>
public class C_PlayerStationInfo {
    public int stationID;
    public C_PlaneStationInfo stationInfo;
}
