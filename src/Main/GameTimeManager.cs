/*
 * Keeps one server timestamp in milliseconds together with the Unity realtime at which it arrived.
 * Both ReceiveTimeData and UpdateS2C_RealTime reset this pair.
 */
using UnityEngine;

// 服务器时间: 登入时与每次S2C_REALTIME时记下服务器时间(毫秒), 之后按本地经过的时间推算
public class GameTimeManager {

	public static GameTimeManager instance = new GameTimeManager();

	public const long One_Hour = 60 * 60 * 1000;
	public const long One_Day = 24 * One_Hour;

	// 服务器时区与UTC之差(毫秒), 由S2C_JetLag设定
	public static long Jetlag;

	private long serverMS;
	private float receivedRealtime;

	// 推算出的服务器当前时间(毫秒)
	public long Local_MS
	{
		get
		{
			// Example: serverMS 1,000,000 received at realtime 10.0 reads 1,002,500 at realtime
			// 12.5.
			return serverMS + (long)((Time.realtimeSinceStartup - receivedRealtime) * 1000);
		}
	}

	public void UpdateS2C_RealTime(long inputServerMS)
	{
		serverMS = inputServerMS;
		receivedRealtime = Time.realtimeSinceStartup;
	}

	public void ReceiveTimeData(C_PlayerInfo playerInfo)
	{
		UpdateS2C_RealTime(playerInfo.CurrentTime);
	}
}
