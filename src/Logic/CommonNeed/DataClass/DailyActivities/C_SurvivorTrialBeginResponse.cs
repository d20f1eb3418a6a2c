/// <summary>
/// Result code and the first wave's settings when a survivor trial starts.
/// </summary>
public class C_SurvivorTrialBeginResponse
{
	public int result;
	public C_SurvivorWaveInfo wave;
}
