// Stands in for the Unity player's start of the game: points the game at the servers, gives the device
// its sign-in account, loads StartScene; and for the renderer, the text of the active labels.
using System.Collections.Generic;
using UnityEngine;

namespace Player
{
	public static class Game
	{
		public static void Boot(string host, int webPort, string account)
		{
			GameDefine.HOST = host;
			GameDefine.PORT = webPort;
			string root = "http://" + host + ":" + webPort;
			GameDefine.LOGIN_ADDRESS = root + "/projectg_login/pc";
			GameDefine.COLLECT_ADDRESS = root + "/projectg_info";
			GameDefine.REGISTER_ADDRESS = root + "/register/tryRegister";
			GameDefine.BINDING_ADDRESS = root + "/register/tryRegisterAndBind";
			GameDefine.ResVersion_ADDRESS = root + "/ResVersion";
			GameDefine.ResList_ADDRESS = root + "/ResList";
			GameDefine.CHANGEPW_ADDRESS = root + "/register/resetPwd";
			GameDefine.IOS_ShuaBangStateADDRESS = root + "/SBZB";
			AndroidDevice.Account = account;
			Scenes.Load(GameDefine.START_SCENE);
		}

		// The text of the active labels, one per line.
		public static string ScreenText()
		{
			List<string> lines = new List<string>();
			foreach (Object o in Object.FindObjectsOfType(typeof(UILabel)))
			{
				string text = ((UILabel)o).text;
				if (!string.IsNullOrEmpty(text))
					lines.Add(text);
			}
			return string.Join("\n", lines);
		}
	}
}
