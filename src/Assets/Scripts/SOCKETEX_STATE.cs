/// <summary>
/// Three named states, numbered 0, 1 and 2 in declaration order.
/// </summary>
public enum SOCKETEX_STATE
{
	GoodState,
	SocketExState,
	ConfirmExState,
}
