/// <summary>
/// Result code and next wave settings when a survivor trial wave ends.
/// </summary>
public class C_SurvivorTrialEndResponse
{
	public int result;
	public C_SurvivorWaveInfo wave;
}
