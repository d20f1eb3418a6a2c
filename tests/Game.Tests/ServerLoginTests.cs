using System.Threading;
using GameServer;
using ProjectL.Network;
using UnityEngine;
using Xunit;

// The login handshake over the socket: the server stand-in answers the login request NetSender builds,
// and NetReceiver dispatches the answer to GameMain and the start screen.
[Collection("Engine")]
public class ServerLoginTests
{
	[Fact]
	public void ABannedLoginComesBackAsTheStartScreensPopUp()
	{
		Engine.Reset();
		StandInServer server = new StandInServer();
		server.LoginErrorCode = -3;
		server.Start();
		try
		{
			GameObject global = new GameObject("Global");
			global.AddComponent<GameMain>();
			global.AddComponent<LoadingManager>();
			UIStart start = new GameObject("UIStart").AddComponent<UIStart>();
			start.popUpPanel.gameObject.SetActive(false);
			LSCManager.ScriptConfig banned = new LSCManager.ScriptConfig();
			banned.Description = "This user is banned";
			LSCManager.ScriptConfigDic[(int)LSInfo.该用户被封停_请联系客服] = banned;
			Client.Instance.Close();
			Assert.True(Client.Instance.Connect("127.0.0.1", server.SocketPort));

			NetSender.instance.SEND_LOGIN("1", "tester", "1", StandInServer.ServerId, GameDefine.THIRD_PARTY_ID, "", "", GameDefine.VERSION);
			Assert.Equal("tester", StandInServer.Read<lanmetia.LoginProto>(server.WaitFor((int)Protocal.C2S_LOGIN, 5000)).userid);
			NetReceiver receiver = new NetReceiver();
			for (int i = 0; i < 500 && !start.popUpPanel.gameObject.activeSelf; i++)
			{
				Thread.Sleep(10);
				receiver.Update();
			}
			Assert.Equal("This user is banned", start.popUpPanel.contentLabel.text);
		}
		finally
		{
			LSCManager.ScriptConfigDic.Remove((int)LSInfo.该用户被封停_请联系客服);
			Client.Instance.Close();
			server.Stop();
		}
	}
}
