/// <summary>
/// Reply to changing union info: result, manner code and the new content.
/// </summary>
public class C_UnionInfoChange {
	public int result;
	public int manner;
	public string content;
}
