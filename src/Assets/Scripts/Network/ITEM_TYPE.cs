/// <summary>
/// Item type codes, with ENERGY fixed at 13.
/// </summary>
public enum ITEM_TYPE
{
	ENERGY = 13,
}
