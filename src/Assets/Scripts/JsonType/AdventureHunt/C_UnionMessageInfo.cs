/// <summary>
/// One union log message: type code, text and timestamp.
/// </summary>
public class C_UnionMessageInfo {
	public int type;
	public string info;
	public long time;
}
