/// <summary>
/// A plain pair of two string values.
/// </summary>
public class C_StringString
{
	public string stringValue1;
	public string stringValue2;
}
