/// <summary>
/// Reply to sending a chat message, carrying only a result code.
/// </summary>
public class C_SendChatResponse {
	public int result;
}
