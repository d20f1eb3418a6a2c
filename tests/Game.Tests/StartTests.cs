using GameServer;
using UnityEngine;
using Xunit;

// The start: StartScene's objects as the player builds them, the server stand-in in-process,
// and the user's taps: server list, sign-in, login, character creation, MainScene.
[Collection("Engine")]
public class StartTests
{
	static StandInServer Boot(string account)
	{
		// Each test starts from a fresh engine; TestGame.Start leaves the reset to the caller.
		Engine.Reset();
		return TestGame.Start(TestGame.NewResources(), account);
	}

	[Fact]
	public void FromTheServerListToMainSceneShowingTheCreatedPlayer()
	{
		StandInServer server = Boot("alice");
		try
		{
			Assert.True(Engine.RunUntil(delegate { return UIStart.instance.loginPartPanel.gameObject.activeSelf; }, 300));
			Assert.Contains(StandInServer.ServerName, Player.Game.ScreenText());

			Assert.True(Player.User.EnterGame("小爱", 600));
			Assert.Equal("MainScene", Engine.LoadedLevelName);
			Assert.Equal("小爱", UIMain.Instance.accountNameLabel.text);
			Assert.Contains("小爱", Player.Game.ScreenText());
			// The login request the client sent carries the account given to Boot as its userid.
			Assert.Equal("alice", StandInServer.Read<lanmetia.LoginProto>(server.WaitFor((int)ProjectL.Network.Protocal.C2S_LOGIN, 1000)).userid);
		}
		finally
		{
			server.Stop();
		}
	}

	[Fact]
	public void ALoginErrorShowsItsMessageOnTheStartScreen()
	{
		StandInServer server = Boot("bob");
		server.LoginErrorCode = -4;
		try
		{
			// EnterGame gives false when MainScene is not reached.
			Assert.False(Player.User.EnterGame("小宝", 300));
			string message = LSCManager.GetLS(LSInfo.帐号或密码错误);
			Assert.Equal(message, UIStart.instance.popUpPanel.contentLabel.text);
			Assert.Contains(message, Player.Game.ScreenText());
			Assert.NotEqual("MainScene", Engine.LoadedLevelName);
		}
		finally
		{
			server.Stop();
		}
	}
}
