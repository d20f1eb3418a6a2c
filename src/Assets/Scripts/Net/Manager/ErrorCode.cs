/// <summary>
/// Result codes; only ErrorCode_SUCC, with value zero, is defined.
/// </summary>
public enum ErrorCode
{
	ErrorCode_SUCC = 0,
}
