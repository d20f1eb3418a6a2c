/// <summary>
/// Protocol error codes; TOO_LOW_LEVEL has no explicit value, so it is 0.
/// </summary>
public enum ProtoErrorCode
{
	TOO_LOW_LEVEL,
}
