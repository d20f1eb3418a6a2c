// Stands in for the user's taps on the start screens (UICamera.Click on the buttons the scene wires).
using UnityEngine;

namespace Player
{
	public static class User
	{
		static UIStart Start
		{
			get { return UIStart.instance; }
		}

		// Opens the server list and picks the index-th server shown in it (the list shows the servers after
		// the first, which the login panel offers by default); closes the list where there is no such server.
		public static void ChooseServer(int index)
		{
			UICamera.Click(Start.loginPartPanel.transform.Find("ServerBtn").gameObject);
			Transform list = Start.serverPartPanel.AllServerList;
			if (index < list.childCount)
				list.GetChild(index).GetComponent<ServerItem>().OnServerItemClick();
			else
				UICamera.Click(Start.serverPartPanel.transform.Find("CloseBtn").gameObject);
		}

		public static void Enter()
		{
			UICamera.Click(Start.loginPartPanel.transform.Find("EnterBtn").gameObject);
		}

		public static void CreateCharacter(string name)
		{
			Start.createCharPanel.NameInput.value = name;
			UICamera.Click(Start.createCharPanel.transform.Find("StartBtn").gameObject);
		}

		// Runs frames until the start screen shows the server list's default server on the login panel.
		public static bool WaitForServerList(int maxFrames)
		{
			return Engine.RunUntil(delegate { return Start != null && Start.loginPartPanel.gameObject.activeInHierarchy; }, maxFrames);
		}

		// The way in: picks the first server, signs in, enters, creates the character where there is none
		// (named characterName, or the offered random name where that is null);
		// false where a screen does not come within maxFrames.
		public static bool EnterGame(string characterName, int maxFrames)
		{
			if (!WaitForServerList(maxFrames))
				return false;
			ChooseServer(0);
			Enter();
			if (!Engine.RunUntil(delegate { return GameMain.instance.GetChannelIsLogined(); }, maxFrames))
				return false;
			Enter();
			if (!Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" || Start.createCharPanel.gameObject.activeInHierarchy; }, maxFrames))
				return false;
			if (Engine.LoadedLevelName != "MainScene")
			{
				// a null name takes the random name the panel offers
				if (characterName == null)
					characterName = Start.createCharPanel.NameInput.value;
				CreateCharacter(characterName);
			}
			return Engine.RunUntil(delegate { return UIMain.Instance != null && UIMain.Instance.accountNameLabel.text != "" && (characterName == null || UIMain.Instance.accountNameLabel.text == characterName); }, maxFrames);
		}
	}
}
