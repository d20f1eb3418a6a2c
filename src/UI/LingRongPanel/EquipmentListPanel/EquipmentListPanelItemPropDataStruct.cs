/// <summary>
/// Holds the data for one equipment list item: either a weapon, with crackID set to -1, or a crack
/// ID with no weapon.
/// </summary>
public class EquipmentListPanelItemPropData : ImprovedUICustomPropData
{
    public C_Weapon targetWeapon;

    public int crackID;

    public EquipmentListPanelItemPropData(C_Weapon inputTargetWeapon)
    {
        targetWeapon = inputTargetWeapon;
        crackID = -1;
    }

    public EquipmentListPanelItemPropData(int inputCrackID)
    {
        targetWeapon = null;
        crackID = inputCrackID;
    }

}
