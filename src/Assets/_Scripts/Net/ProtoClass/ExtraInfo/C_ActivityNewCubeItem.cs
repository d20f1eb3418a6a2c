/// <summary>
/// Plain data holder of five int fields for one cube item.
/// </summary>
public class C_ActivityNewCubeItem
{
	public C_ActivityNewCubeItem()
	{
	}

	public int ID;

	public int needPoints;

	public int higheset;

	public int showLowest;

	public int vipLimit;
}
