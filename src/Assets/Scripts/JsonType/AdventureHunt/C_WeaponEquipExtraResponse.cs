/// <summary>
/// Reply to equipping an extra weapon: slot, weapon id and result.
/// </summary>
public class C_WeaponEquipExtraResponse  {
	public int slotID;
	public int weaponID;
	public int result;
}
