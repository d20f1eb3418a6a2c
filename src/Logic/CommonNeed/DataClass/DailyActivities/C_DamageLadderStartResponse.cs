/// <summary>
/// Result code, battle count and allowed time for starting a damage ladder run.
/// </summary>
public class C_DamageLadderStartResponse
{
	public int result;
	public int battleTimes;//战斗次数
	public int timeAllowed;//允许的时间
}
