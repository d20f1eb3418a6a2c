/// <summary>
/// Plain data holder: an int result, a C_AlchemyFormulaInfo and a C_Weapon.
/// </summary>
public class C_AlchemyResponse
{
	public C_AlchemyResponse()
	{
	}

	public int result;

	public C_AlchemyFormulaInfo newFormula;

	public C_Weapon targetWeaponInfo;
}
