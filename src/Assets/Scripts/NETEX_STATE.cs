/// <summary>
/// Six network states, numbered 0 to 5 in declared order.
/// </summary>
public enum NETEX_STATE
{
	ReadyState,
	GoodState,
	FindExState,
	ThinkExState,
	ConfirmExState,
	ResumeNetState,
}
