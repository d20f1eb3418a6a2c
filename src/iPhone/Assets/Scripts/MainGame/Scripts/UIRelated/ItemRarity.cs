/// <summary>
/// Single-value enum; ExceptionalRarityValue is its only member, with value 0.
/// </summary>
public enum ItemRarity
{
	ExceptionalRarityValue,
}
