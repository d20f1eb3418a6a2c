/// <summary>
/// Result code, battle count, gold ratio and allowed time for starting a goblin event.
/// </summary>
public class C_EventGoblinStartResponse
{
	public int result;
	public int battleTimes;
	public int goldRatio;
	public int timeAllowed;
}
