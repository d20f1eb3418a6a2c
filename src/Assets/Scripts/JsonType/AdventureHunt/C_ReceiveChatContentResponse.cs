/// <summary>
/// Incoming chat message with its tab id, sender name and id, text and send time.
/// </summary>
public class C_ReceiveChatContentResponse {
	public int tabId;
	public string playerName;
	public string content;
	public long sendTime;
	public int playerId;
}
