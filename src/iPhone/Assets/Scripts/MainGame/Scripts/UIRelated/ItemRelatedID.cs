/// <summary>
/// Single-value enum; RefineAndMeltItemID is its only member, with value 0.
/// </summary>
public enum ItemRelatedID
{
	RefineAndMeltItemID,
}
