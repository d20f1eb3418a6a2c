/// <summary>
/// Plain data holder: result, one item's id, type and count, remaining counters, a double and the
/// current level.
/// </summary>
public class C_MysteryCaveGetItem
{
	public C_MysteryCaveGetItem()
	{
	}

	public int result;

	public int itemId;

	public int itemtype;

	public int itemnum;

	public int turnRemain;

	public int dayRemain;

	public double advanceExp;

	public int curLevel;
}
