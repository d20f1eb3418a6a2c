/// <summary>
/// Bundles the player's PVE state with the plane maps sent on entering.
/// </summary>
public class C_EnterPlanesPVE {
    public C_PlanesPVEInfo pveInfo;
    public C_PlaneMaps planeMaps;
}
