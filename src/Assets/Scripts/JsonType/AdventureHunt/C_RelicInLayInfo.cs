/// <summary>
/// Where a relic instance is inlaid: retinue id and slot id.
/// </summary>
public class C_RelicInLayInfo {
	public int instID;
	public int retinueID;
	public int slotId;
}
