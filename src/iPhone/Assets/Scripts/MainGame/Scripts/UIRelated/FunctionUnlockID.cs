/// <summary>
/// Single-value enum; GambleStoneID is its only member, with value 0.
/// </summary>
public enum FunctionUnlockID
{
	GambleStoneID,
}
