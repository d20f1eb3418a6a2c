/// <summary>
/// Integer item type codes: Good is 0 and Item_Gem is 3.
/// </summary>
public static class ItemType
{
	public const int Good = 0;
	public const int Item_Gem = 3;
}
