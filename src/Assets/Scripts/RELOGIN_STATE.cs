/// <summary>
/// Relogin states, valued 0 to 2 in declaration order.
/// </summary>
public enum RELOGIN_STATE
{
	ReadyState,
	ToLoadingState,
	ClearState,
}
