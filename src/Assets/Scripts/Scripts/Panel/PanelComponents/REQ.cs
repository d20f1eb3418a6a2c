/// <summary>
/// Holds one constant, Off, whose value is zero.
/// </summary>
public static class REQ
{
	public const int Off = 0;
}
