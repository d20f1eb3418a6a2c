/// <summary>
/// Server response status codes; OK is pinned explicitly to 0.
/// </summary>
public enum NetworkRespondType
{
	OK = 0,
}
