/// <summary>
/// Error codes; only NO_ERROR, value 0, is named.
/// </summary>
public enum ERROR_CODE
{
	NO_ERROR = 0,
}
