// Stands in for what MainScene's social screens and the friends panel's prefab hold (the editor's scene data that
// no file describes): the friends, chat, alchemy, option and guild panels' tabs, row templates and inspector
// arrays, sized as the code indexes them, and the values (cell sizes, clip region) their lists lay out by.
using UnityEngine;

namespace Player
{
	public static partial class Scenes
	{
		static partial void BuildSocialParts(UIMain main)
		{
			// friends: no panel in the scene; UIMain loads it from its prefab when first opened, under its first child,
			// the container of the panels it loads
			Object.Destroy(main.theFriendPanel.gameObject);
			main.theFriendPanel = null;
			GameObject loadedPanels = Child(main.gameObject);
			loadedPanels.name = "LoadedPanels";
			loadedPanels.transform.SetAsFirstSibling();

			// chat: a channel's tab sprite and unread mark each ChatType (world, guild)
			ChatPanel chat = main.theChatPanel;
			for (int i = 0; i < 2; i++)
			{
				chat.channelSpList.Add(Element<UISprite>(chat, "Channel" + i));
				chat.SAMList.Add(Element<SingleAlertMark>(chat, "ChannelAlertMark" + i));
			}

			// alchemy: a label a formula slot (the server's three formulas)
			AlchemyPanel alchemy = main.theAlchemyPanel;
			alchemy.formulaLabels = new UILabel[3];
			for (int i = 0; i < alchemy.formulaLabels.Length; i++)
				alchemy.formulaLabels[i] = Element<UILabel>(alchemy, "Formula" + i);

			// options: the switches call the panel as they change
			OptionPanel option = main.theOptionPanel;
			option.musicToggle.onChange.Add(new EventDelegate(option.OnMusicToggleChanged));
			option.soundToggle.onChange.Add(new EventDelegate(option.OnSoundToggleChanged));

			// the guild list: a vertical scrolled list of guild rows, one a line
			GuildPanelExistingGuildPropRoot guilds = main.theGuildPanel.notInGuildRoot.theExistingGuildPropRoot;
			guilds.theUIPanel.baseClipRegion = new Vector4(0, 0, 600, 400);
			guilds.theUIPanel.GetComponent<UIScrollView>().movement = UIScrollView.Movement.Vertical;
			guilds.propPrefab = Element<GuildPanelExistingGuildProp>(guilds, "GuildProp");
			guilds.propPrefab.gameObject.SetActive(false);
			guilds.cellWidth = 600;
			guilds.cellHeight = 100;

			// the guild altar: a milestone a reward box (five thresholds), a button a donation kind (three)
			GuildPanelAltarRoot altar = main.theGuildPanel.alreadyInGuildRoot.guildAltarRoot;
			altar.mileStones = new GuildPanelAltarRootContributionMileStone[5];
			for (int i = 0; i < altar.mileStones.Length; i++)
			{
				altar.mileStones[i] = Element<GuildPanelAltarRootContributionMileStone>(altar, "MileStone" + (i + 1));
				altar.mileStones[i].boxNo = i + 1;
			}
			altar.donateBtns = new GameObject[3];
			altar.alreadyDonatedBtns = new GameObject[3];
			for (int i = 0; i < 3; i++)
			{
				altar.donateBtns[i] = Element<Transform>(altar, "DonateBtn" + (i + 1)).gameObject;
				altar.alreadyDonatedBtns[i] = Element<Transform>(altar, "DonatedBtn" + (i + 1)).gameObject;
			}
		}

		static partial void BuildSocialPrefab(string path, GameObject prefab)
		{
			if (path == "UIPrefab/UI/SmallPanel/FriendPanel")
				BuildFriendPanel(prefab.AddComponent<UIMainLoadedPanel>().targetPanel.AddComponent<FriendPanel>());
		}

		// The friends panel's prefab: one tab a FRIEND_STATE (the toggles named as OnToggleClick reads them, each
		// telling the loaded panel), one row template a list kind: friend, request, recommended, the recommended
		// list's end, the requests' end.
		static void BuildFriendPanel(FriendPanel friends)
		{
			for (int i = 1; i <= 4; i++)
			{
				int tab = i - 1;
				UIToggle toggle = Element<UIToggle>(friends, "item" + i);
				toggle.group = 14;
				toggle.onChange.Add(new EventDelegate(delegate { FriendPanel loaded = UIMain.Instance.theFriendPanel; loaded.OnToggleClick(loaded.ToggleList[tab]); }));
				friends.ToggleList.Add(toggle);
			}
			friends.ItemPrefabList.Add(Element<FriendItem1>(friends, "FriendItem").gameObject);
			friends.ItemPrefabList.Add(Element<FriendItem2>(friends, "ApplyItem").gameObject);
			friends.ItemPrefabList.Add(Element<FriendItem3>(friends, "RecommendItem").gameObject);
			friends.ItemPrefabList.Add(Element<Transform>(friends, "RecommendEnd").gameObject);
			friends.ItemPrefabList.Add(Element<FriendItem5>(friends, "ApplyListEnd").gameObject);
			foreach (GameObject template in friends.ItemPrefabList)
				template.SetActive(false);
			friends.FriendOperate.SetActive(false);
		}

		// An element of a panel's inspector array or list: a child of the panel carrying T.
		static T Element<T>(Component panel, string name) where T : Component
		{
			GameObject go = new GameObject(name);
			go.transform.parent = panel.transform;
			T part = go.GetComponent<T>();
			return part != null ? part : go.AddComponent<T>();
		}
	}
}
