/// <summary>
/// Error info codes, naming only E_ERROR_FAILED_OK as 0.
/// </summary>
public enum E_ERROR_INFOS
{
	E_ERROR_FAILED_OK = 0,
}
