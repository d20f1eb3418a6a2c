/// <summary>
/// Single-value enum; MysteryStone is its only member, with value 0.
/// </summary>
public enum ItemKind
{
	MysteryStone,
}
