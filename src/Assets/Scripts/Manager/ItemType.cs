public static class ItemType
{
	public const int Good = 0;
	public const int IT_GIFT = 1;
	public const int IT_SELECT_RELIC_BOX = 2;
	public const int Item_Gem = 3;
	public const int IT_STONE_SKILL = 4;
}
