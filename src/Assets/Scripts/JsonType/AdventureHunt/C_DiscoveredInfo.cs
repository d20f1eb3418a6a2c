/// <summary>
/// One discovered map cell, given by id with its land and building type codes.
/// </summary>
public class C_DiscoveredInfo {
    public int discoveredId;
    public int landType;
    public int buildingType;
}
