/// <summary>
/// Plain data holder: an int result, two counts and one C_ActivityNewCubeItem.
/// </summary>
public class C_ActivityNewCubeDrawResponse
{
	public C_ActivityNewCubeDrawResponse()
	{
	}

	public int result;

	public int diamondNum;

	public int newPt;

	public C_ActivityNewCubeItem item;
}
