/// <summary>
/// Both members are strings; userInfoJson holds player data still in JSON form.
/// </summary>
public class C_LogInUserInfo
{
	public string session;
	/// <summary>
	/// 如果session连接没有成功，则采用本地包存储的玩家数据作为userInfo
	/// </summary>
	public string userInfoJson;
}
