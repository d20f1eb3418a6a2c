/// <summary>
/// Same names as HiAssetBundle.UpdateErrorType; code inside that namespace binds to the latter.
/// </summary>
public enum UpdateErrorType
{
	NETWORK_ERROR,
	DISK_ERROR,
}
