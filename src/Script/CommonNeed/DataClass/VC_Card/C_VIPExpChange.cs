/// <summary>
/// VIP level, current experience and the amount just added.
/// </summary>
public class C_VIPExpChange
{
	public int vipLevel;
	public double vipExp;
	public double increaseExp;

}
