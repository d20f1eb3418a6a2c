/// <summary>
/// Three mail states with fixed integer values: Unread is 0, Readed is 1 and Gotten is 2.
/// </summary>
public enum MAIL_STATUS_TYPE
{
	Unread,
	Readed,
	Gotten,
}
