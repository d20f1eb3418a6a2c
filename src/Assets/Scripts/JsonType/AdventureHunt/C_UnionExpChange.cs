/// <summary>
/// Union exp update: level, current exp and the increase.
/// </summary>
public class C_UnionExpChange {
	public int level;
	public double exp;
	public double increaseEXP;
}
