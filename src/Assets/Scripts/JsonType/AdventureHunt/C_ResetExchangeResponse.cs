/// <summary>
/// Reply to a reset: result code plus updated reset and exchange counts.
/// </summary>
public class C_ResetExchangeResponse {
	public int result;
	public int resetTimes;
	public int beliefExchangeTimes;
	public int diamondExchangeTimes;
}
