/// <summary>
/// One chat message: sender name and id, text, and a numeric send time.
/// </summary>
public class C_ChatContent {
	public string playerName;
	public string content;
	public long sendTime;
	public int playerId;
}
