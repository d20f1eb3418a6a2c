/// <summary>
/// One server entry: id, name, IP, port, status and message.
/// </summary>
public class SERVER_DATA
{
    public int ServerID;
    public string ServerName;
    public string ServerIP;
    public int Port;
    public SERVER_STATUS ServerStatus;
    public string ServerMsg;
}
