/// <summary>
/// Plain data holder with two ints, diceType and mobileDiceValue.
/// </summary>
public class C_BeliefGoRequestProto
{
	public C_BeliefGoRequestProto()
	{
	}

	public int diceType;

	public int mobileDiceValue;
}
