/// <summary>
/// Names five server states, two of them for maintenance with a notice.
/// </summary>
public enum SERVER_STATUS
{
	Full,
	New,
	Notice,
	MaitainanceAndNeedToPopUpNotice,
	MaitainanceAndNeedToPopUpNotice2,
}
