/*
 * Drives the client's guild, friends, chat, player info, option and guild boss screens from
 * MainScene, and checks the requests it sends and what it shows after StandInServer's answers. The
 * constructor writes the tables these screens read, gives the login a relation with one friend and
 * one request, enters the game, rereads tables whose rows are missing and unlocks the guild
 * function. Tests pair Sent, which waits for a client request, with Answer, which sends a server
 * message and runs frames until a condition holds; JoinGuild, OpenGuild and OpenGuildBoss chain
 * such steps to reach a screen. The class has no Dispose, so every test stops the server in a
 * finally block.
 */
using System.Collections.Generic;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static TestGame;

// The social jobs from MainScene as the player builds it: the guild one belongs to, its altar, shop and
// boss, the friends' lists, the chat channels, the player's info and the settings.
[Collection("Engine")]
public class SocialJobTests
{
	/// <summary>
	/// Guild 77 is the one listed, applied to, joined and detailed in every guild test.
	/// </summary>
	const int GuildId = 77;
	/// <summary>
	/// Item 9301 is the guild stone used in altar rewards, shop goods and boss rewards; its table
	/// row supplies the name the screens show.
	/// </summary>
	const int StoneId = 9301;
	const int Refused = 320;	// a server's error code

	/// <summary>
	/// The settings test replaces this with a second Start, so each finally stops whichever server
	/// is current.
	/// </summary>
	StandInServer server;
	/// <summary>
	/// The resource directory is kept so the settings test can restart from the same tables and
	/// place the device storage inside it.
	/// </summary>
	string dir;

	// MainScene with the created player, the guild and item tables the screens read, the guild unlocked by the server.
	public SocialJobTests()
	{
		Engine.Reset();
		dir = TestGame.NewResources();
		TestGame.Save(dir, "ItemConfig", new List<m.ItemConfig> { new m.ItemConfig { ID = StoneId, Name = "公会石", ItemType = 5, GemAttributeBonus = "1:0" } });
		// level 1 holds 20 members, from 0 to 100 experience; level 2 from 100; the altar's five milestones
		TestGame.Save(dir, "GuildRankConfig", new List<m.GuildRankConfig> {
			new m.GuildRankConfig { GuildLevel = 1, GuildExp = 0, GuildCapacity = 20, AltarThreshold1 = 10, AltarThreshold2 = 20, AltarThreshold3 = 30, AltarThreshold4 = 40, AltarThreshold5 = 50 },
			new m.GuildRankConfig { GuildLevel = 2, GuildExp = 100, GuildCapacity = 25, AltarThreshold1 = 10, AltarThreshold2 = 20, AltarThreshold3 = 30, AltarThreshold4 = 40, AltarThreshold5 = 50 },
			new m.GuildRankConfig { GuildLevel = 3, GuildExp = 300, GuildCapacity = 30, AltarThreshold1 = 10, AltarThreshold2 = 20, AltarThreshold3 = 30, AltarThreshold4 = 40, AltarThreshold5 = 50 } });
		// Type 2's Cost ends in 20, which the altar shows as its donation cost; the donation test
		// uses type 2.
		TestGame.Save(dir, "GuildContributionConfig", new List<m.GuildContributionConfig> {
			new m.GuildContributionConfig { Type = 1, ProgressAdvance = 5, GuildExpProgress = 5, ContributionGot = 10, Cost = "1:1:1000" },
			new m.GuildContributionConfig { Type = 2, ProgressAdvance = 10, GuildExpProgress = 10, ContributionGot = 20, Cost = "1:8:20" },
			new m.GuildContributionConfig { Type = 3, ProgressAdvance = 20, GuildExpProgress = 20, ContributionGot = 50, Cost = "1:8:100" } });
		// the guild boss ranking's rewards: 30 contribution for the first, 20 for the second
		TestGame.Save(dir, "ErrorCodeConfig", new List<m.ErrorCodeConfig> { new m.ErrorCodeConfig { ErrorCode = Refused, Description = "已被拒绝" } });
		// The player ranks second in the boss ranking, so the ranking reward shows 20.
		TestGame.Save(dir, "GuildBossRankConfig", new List<m.GuildBossRankConfig> { new m.GuildBossRankConfig { No = 1, Contribution = "1:24:30" }, new m.GuildBossRankConfig { No = 2, Contribution = "1:24:20" } });
		// the guild boss battle's tables as the stage battle's: boss 601, no prefix, every multiplier 1; its damage marks
		TestGame.Save(dir, "BossConfig", new List<m.BossConfig> { new m.BossConfig { ID = 601, Name = "Ogre", relatedPrefabName = "Ogre", Portrait = "", LeftWeaponPrefabName = "", RightWeaponPrefabName = "", AttackMultiplier = 1, HPMultiplier = 1, SkillCooldownMultiplier = 1 } });
		TestGame.Save(dir, "ProfixConfig", new List<m.ProfixConfig> { new m.ProfixConfig { PrefixHPMultiplier = 1, PrefixDamageAttackMultiplier = 1, PrefixCriticalRateMultiplier = 1, PrefixParryRate = 1, AlternativePrefab = "", ExtraSkillID = "" } });
		TestGame.Save(dir, "RebornConfig", new List<m.RebornConfig> { new m.RebornConfig { AttributeMultiplier = 1 } });
		TestGame.Save(dir, "ExpDecayConfig", new List<m.ExpDecayConfig> { new m.ExpDecayConfig { DecayFactor = 1 } });
		TestGame.Save(dir, "GuildBossMarkConfig", new List<m.GuildBossMarkConfig> { new m.GuildBossMarkConfig { Damage = 0, Point = 0 }, new m.GuildBossMarkConfig { Damage = 1000, Point = 10 } });
		// Cleared before Start so that GameData keeps nothing from an earlier test's player.
		GameData.Instance.ResetGameData();
		server = TestGame.Start(dir, "social");
		// the login's relations: one friend, one request received, room for two
		RelationProto relation = new RelationProto { friendNumLimit = 2, friends = new BriefPlayersProto(), beFriendRequests = new BriefPlayersProto() };
		relation.friends.players.Add(Friend(5, "亚瑟"));
		relation.beFriendRequests.players.Add(Friend(9, "兰斯"));
		// Set before EnterGame so the login's answer carries these relations.
		server.Relation = relation;
		Assert.True(Player.User.EnterGame("小社", 600));
		// the tables are read once a process: read this test's where another's came first
		if (!ItemConfigManager.itemConfigDic.ContainsKey(StoneId))
			ItemConfigManager.Init();
		if (!ErrorCodeConfigManager.errorCodeConfigDic.ContainsKey(Refused))
			ErrorCodeConfigManager.Init();
		// The contribution table is always cleared and reread, while the others are reread only
		// when this test's row is missing.
		GuildConfigManager.guildContributionConfigDic.Clear();
		GuildConfigManager.Init();
		if (!RechargeConfigManager.vipConfigDic.ContainsKey(0))
			RechargeConfigManager.Init();
		TestGame.ReloadBattleTables();
		TestGame.Reload(PlayerEXPConfigManager.Init, PlayerEXPConfigManager.expConfigDic, PlayerEXPConfigManager.rebornConfigDic, PlayerEXPConfigManager.levelRaiseConfigDic, PlayerEXPConfigManager.expDecayConfigDic);
		// A boss 601 with no name means this test's BossConfig has not been read yet.
		if (BossConfigManager.GetBossConfig(601).name == null)
			BossConfigManager.Init();
		// Likewise, a zero HP multiplier means the prefix table has not been read; this test's row
		// sets it to 1.
		if (ProfixConfigManager.GetProfixConfig(0).prefixHPMultiplier == 0)
			ProfixConfigManager.Init();
		FunctionLockChangeProto unlock = new FunctionLockChangeProto();
		unlock.functions.Add(new IntBoolProto { intValue = Function_TypeName.公会, boolValue = true });
		// The constructor waits until the client counts the guild function as unlocked, so every
		// test starts with a usable guild button.
		Answer(MessageType.S2C_FUNCTION_LOCK_CHANGE, unlock, delegate { return GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(Function_TypeName.公会); });
	}

	// Sends a server message and runs frames until done holds.
	void Answer(int type, object message, System.Func<bool> done)
	{
		server.Send(type, message);
		// Fails the test if done does not hold within 300 frames.
		Assert.True(Engine.RunUntil(delegate { return done(); }, 300));
	}

	ProjectL.ProtoMessage Sent(Protocal id, int frames = 300)
	{
		ProjectL.ProtoMessage msg = null;
		// WaitFor is given 5 on each frame. frames defaults to 300 and is raised for the guild
		// boss fight, whose end request comes only when the fight's time runs out.
		Assert.True(Engine.RunUntil(delegate { return (msg = server.WaitFor((int)id, 5)) != null; }, frames));
		return msg;
	}

	static BriefPlayerProto Friend(int id, string name)
	{
		// inGame true makes the friends list show the online state.
		return new BriefPlayerProto { id = id, name = name, level = 30, inGame = true, tid = "", isMale = true };
	}

	static UnionMemberProto Member(int id, string name, int type)
	{
		// Detail gives type 0 to the guild master, whose row the affair test checks.
		return new UnionMemberProto { id = id, name = name, type = type, reborns = 2 };
	}

	// The guild list, an application to guild 77 and its acceptance (the server's word): the player belongs to it.
	void JoinGuild()
	{
		// Outside a guild the guild button asks for the guild list; inside one, the same button
		// asks for the guild's detail, which OpenGuild relies on.
		Tap("SkillBtn15");
		Sent(Protocal.C2S_UNION_LIST);
		UnionListResponseProto list = new UnionListResponseProto();
		list.unionInfo.Add(new UnionSummaryProto { id = GuildId, UnionName = "骑士团", UnionLevel = 2, num = 3, chairman = "亚瑟", recruitment = "" });
		GuildPanel panel = UIMain.Instance.theGuildPanel;
		Answer(MessageType.S2C_GUILD_GETLIST, list, delegate { return panel.notInGuildRoot.gameObject.activeInHierarchy; });
		// Finds the listed guild's row by its name label and applies to that guild.
		System.Array.Find(panel.notInGuildRoot.GetComponentsInChildren<GuildPanelExistingGuildProp>(), delegate(GuildPanelExistingGuildProp row) { return row.guildeNameLabel.text == "骑士团"; }).OnApplyGuildBtnClicked();
		Sent(Protocal.C2S_UNION_APPLY);
		// The apply answer records the guild id among the pending applications.
		Answer(MessageType.S2C_UNION_APPLY, new UnionApplyResponseProto { result = 0, id = GuildId }, delegate { return GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Contains(GuildId); });
		// A processed application carrying the player's own id, with action 0, makes the player a
		// member of guild 77.
		Answer(MessageType.S2C_UNION_APPLY_PROCESS, new UnionApplyProcessResponseProto { result = 0, id = GameData.Instance.playerInfo.ID, unionId = GuildId, action = 0 }, delegate { return GameData.Instance.playerInfo.unionInfo.unionID == GuildId; });
		Tap("NavBtn1");	// back to the main screen
	}

	// Taps the guild button as a member of type (1 vice master, 2 member); the server's detail opens the guild's main root.
	GuildPanelAlreadyInGuildRoot OpenGuild(int type)
	{
		Tap("SkillBtn15");
		Sent(Protocal.C2S_UNION_DETAIL);
		GuildPanelAlreadyInGuildRoot root = UIMain.Instance.theGuildPanel.alreadyInGuildRoot;
		// The main root opens only after the detail answer has been handled.
		Answer(MessageType.S2C_UNION_DETAIL, Detail(type), delegate { return root.mainRoot.gameObject.activeInHierarchy; });
		return root;
	}

	static UnionDetailResponseProto Detail(int type)
	{
		// UnionExp 150 at level 2 gives the asserted 50/200: 150 minus level 2's 100, against
		// level 3's 300 minus 100.
		UnionDetailProto detail = new UnionDetailProto { id = GuildId, UnionName = "骑士团", UnionLevel = 2, UnionExp = 150, notice = "周末打首领", recruitment = "欢迎" };
		detail.members.Add(Member(5, "亚瑟", 0));
		// The player's row takes the type under test, which decides what the affair root offers.
		detail.members.Add(Member(GameData.Instance.playerInfo.ID, "小社", type));
		// One applicant, id 9, is pending in every guild detail.
		detail.requestIds.Add(Member(9, "兰斯", 2));
		return new UnionDetailResponseProto { result = 0, detail = detail };
	}

	// The guild one belongs to: its main root (level, experience, contribution), its members, an applicant accepted,
	// and leaving it.
	[Fact]
	public void TheGuildOneBelongsToShowsItsMembersAcceptsAnApplicantAndIsLeft()
	{
		// The try/finally stops the server even when an assert fails.
		try
		{
			JoinGuild();
			GuildPanelAlreadyInGuildRoot root = OpenGuild(1);
			Assert.Equal("骑士团", root.mainRoot.guildNameLabel.text);
			Assert.Equal("Lv.2", root.mainRoot.theGuildLvSlider.guildLvLabel.text);
			Assert.Equal("50/200", root.mainRoot.theGuildLvSlider.guildExpProgressLabel.text);
			Assert.Equal("周末打首领", root.mainRoot.annoucementLabel.text);
			// Union gold shows on the main root as contribution.
			Answer(MessageType.S2C_HUMAN_UNIONGOLD_CHANGE, new IntValueProto { value = 120 }, delegate { return root.mainRoot.contributionLabel.text == "120"; });

			root.mainRoot.OnAffairBtnClicked();
			GuildPanelAffairRoot affair = root.guildAffairRoot;
			Assert.True(affair.generalInfoRoot.gameObject.activeInHierarchy);
			// Two members against level 2's capacity of 25.
			Assert.Equal("2/25", affair.generalInfoRoot.memberNumLabel.text);
			Assert.Equal("亚瑟", affair.generalInfoRoot.masterNameLabel.text);
			// The applicant tab is shown to a type 1 member.
			Assert.True(affair.applicantTabRoot.activeSelf);

			affair.OnUnionMemberTabClicked();
			List<GameObject> members = affair.unionMemberRoot.theMemberPropRoot.customPropList;
			Assert.Equal(new[] { "亚瑟", "小社" }, members.ConvertAll(delegate(GameObject go) { return go.GetComponent<GuildPanelUnionMemberProp>().memberNameLabel.text; }));
			// The master's row, type 0, shows the impeach button to a type 1 member.
			Assert.True(members[0].GetComponent<GuildPanelUnionMemberProp>().impeachBtn.activeSelf);

			affair.OnApplicantTabClicked();
			GuildPanelApplicantProp applicant = affair.unionApplicantRoot.theApplicantPropRoot.customPropList[0].GetComponent<GuildPanelApplicantProp>();
			Assert.Equal("兰斯", applicant.applicantNameLabel.text);
			applicant.OnAgreeBtnClicked();
			// intValue1 is the applicant's id and intValue2 the action, 0 for an acceptance.
			IntIntProto process = StandInServer.Read<IntIntProto>(Sent(Protocal.C2S_UNION_APPLY_PROCESS));
			Assert.Equal(9, process.intValue1);
			Assert.Equal(0, process.intValue2);
			// The chairman's answer marks the row as solved instead of removing it.
			Answer(MessageType.S2C_UNION_APPLY_PROCESS_CHAIRMAN, new UnionApplyProcessResponseProto { result = 0, id = 9, unionId = GuildId, action = 0 }, delegate { return applicant.solvedMark.activeSelf; });
			Assert.False(applicant.agreeBtn.activeSelf);
			// The accepted applicant joins the cached member list: two plus one.
			Assert.Equal(3, GameData.Instance.unionDetailCache.memberList.Count);

			affair.OnGeneraInfoTabClicked();
			affair.generalInfoRoot.OnQuitBtnClicked();
			// Quitting asks for confirmation first; the request goes out only after the pop-up is
			// confirmed.
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			Sent(Protocal.C2S_UNION_MEMBER_QUIT);
			// After the quit answer the client returns to MainState and shows the notice asserted
			// below.
			Answer(MessageType.S2C_UNION_MEMBER_QUIT, new UnionMemberQuitResponseProto { result = 0, lastQuitTime = 1 }, delegate { return UIMain.Instance.RecentUISTate == UIState.MainState; });
			Assert.Equal(LSCManager.GetLS(LSInfo.已退出公会_24小时内不能加入新的公会), UIMain.Instance.thePopUpPanel.contentLabel.text);
			// -1 marks the player as being in no guild.
			Assert.Equal(-1, GameData.Instance.playerInfo.unionInfo.unionID);
		}
		finally
		{
			server.Stop();
		}
	}

	static T Row<T>(Component list, string name) where T : Component
	{
		// Matches rows by GameObject name, such as the first row named 0, and returns null when no
		// row has that name.
		foreach (T row in list.GetComponentsInChildren<T>())
			if (row.gameObject.name == name)
				return row;
		return null;
	}

	// The friends' lists: the friends (a friend's info, a friend deleted), the requests received (one accepted), the
	// recommended players.
	[Fact]
	public void TheFriendsListsShowFriendsRequestsAndRecommendedPlayers()
	{
		try
		{
			Tap("SkillBtn14");
			FriendPanel panel = UIMain.Instance.theFriendPanel;
			Assert.True(panel.gameObject.activeSelf);
			// 1/2 is one friend against the limit of two, and the alert counts the one request.
			Assert.Equal("1/2", panel.FriendNum.text);
			Assert.Equal("1", panel.ApplyNumAlert.alertNumLabel.text);
			FriendItem1 friend = Row<FriendItem1>(panel.itemListChild.transform, "0");
			Assert.Equal("亚瑟", friend.Name.text);
			Assert.Equal(LSCManager.GetLS(LSInfo.在线), friend.State.text);

			// The row's operate button opens the operation menu; the menu's second button asks for
			// friend 5's detail and its third removes the friend.
			friend.OnOperateBtnClick();
			Assert.True(panel.FriendOperate.activeSelf);
			panel.OnFriendOperateBtn2Click();
			Assert.Equal(5, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_SOCIAL_FRIEND_DETAIL)).value);
			FriendDetailResponseProto detail = new FriendDetailResponseProto { result = 0, detail = new FriendDetailProto { id = 5, name = "亚瑟", level = 30, reborns = 1, battleInfo = new BaseBattleInfoProto() } };
			Answer(MessageType.S2C_SOCIAL_OTHER_PLAYER_DETAIL, detail, delegate { return UIMain.Instance.theFriendInfoPanelForEquipment.gameObject.activeSelf; });
			Assert.Equal("亚瑟", UIMain.Instance.theFriendInfoPanelForEquipment.nameLabel.text);

			panel.OnFriendOperateBtn3Click();
			// The removal waits for the pop-up to be confirmed.
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			Assert.Equal(5, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_SOCIAL_FRIEND_REMOVE)).value);
			// Unity's == reports a destroyed object as null, so this holds once the removed
			// friend's row is gone.
			Answer(MessageType.S2C_SOCIAL_FRIEND_REMOVE, new VariableValueProto { id = 5, value = 0 }, delegate { return friend == null; });
			// The remove answer drops the row; the delete message then lowers the count to 0/2.
			Answer(MessageType.S2C_SOCIAL_FRIEND_DELETE, new IntValueProto { value = 5 }, delegate { return panel.FriendNum.text == "0/2"; });

			// Toggle 3 shows the requests received, and toggle 1 shows the recommended players.
			UICamera.Click(panel.ToggleList[3].gameObject);
			FriendItem2 request = Row<FriendItem2>(panel.itemListChild.transform, "0");
			Assert.Equal("兰斯", request.Name.text);
			request.OnAcceptBtnClick();
			Assert.Equal(9, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_SOCIAL_FRIEND_ACCEPT)).value);
			Answer(MessageType.S2C_SOCIAL_FRIEND_ACCEPT, new VariableValueProto { id = 9, value = 0 }, delegate { return request == null; });
			// Once the only request is accepted, the requests alert hides.
			Assert.False(panel.ApplyNumAlert.gameObject.activeSelf);
			// The added friend brings the count back to 1/2.
			Answer(MessageType.S2C_SOCIAL_FRIEND_ADDED, Friend(9, "兰斯"), delegate { return panel.FriendNum.text == "1/2"; });

			UICamera.Click(panel.ToggleList[1].gameObject);
			Sent(Protocal.C2S_SOCIAL_FRIEND_RECOMMEND_LIST);
			BriefPlayersProto recommended = new BriefPlayersProto();
			recommended.players.Add(Friend(12, "高文"));
			// Recommended players are fetched when their tab opens; the first row appears once the
			// answer has been handled.
			Answer(MessageType.S2C_SOCIAL_FRIEND_RECOMMEND_LIST, recommended, delegate { return Row<FriendItem3>(panel.itemListChild.transform, "0") != null; });
			Assert.Equal("高文", Row<FriendItem3>(panel.itemListChild.transform, "0").Name.text);
		}
		finally
		{
			server.Stop();
		}
	}

	// A friend request before the friends' screen was ever opened: the friends button counts it, no exception.
	[Fact]
	public void AFriendRequestBeforeTheFriendsScreenOpensIsCountedOnTheFriendsButton()
	{
		string log = "";
		// Collects every logged line while the request is handled.
		System.Action<string> print = delegate(string line) { log += line + "\n"; };
		try
		{
			Engine.Log += print;
			// One request came with the login, so this second one makes the friends button count
			// 2.
			Answer(MessageType.S2C_SOCIAL_FRIEND_GET_REQ, Friend(12, "高文"), delegate { return UIMain.Instance.singleAlertMark_Friend.alertNumLabel.text == "2"; });
			// Removed here so the log covers only the handling; the finally removes it again if an
			// earlier assert fails.
			Engine.Log -= print;
			Assert.DoesNotContain("Exception", log);
			Tap("SkillBtn14");
			// The panel, opened for the first time, shows the same count.
			Assert.Equal("2", UIMain.Instance.theFriendPanel.ApplyNumAlert.alertNumLabel.text);
		}
		finally
		{
			Engine.Log -= print;
			server.Stop();
		}
	}

	static string Line(ChatPanel chat, int i)
	{
		// contentPool holds the shown lines in order, so index 0 is the channel's first line.
		return chat.contentPool[i].GetComponent<ChatDetail>().contentLabel.text;
	}

	// The chat channels: the world channel opens with the guild's unread mark; switching clears it and shows the
	// guild's lines; a world line then marks the world channel.
	[Fact]
	public void SwitchingChatChannelsShowsTheirLinesAndEachChannelsUnreadMark()
	{
		try
		{
			ChatPanel chat = UIMain.Instance.theChatPanel;
			// Tab 1 lines go to the world channel and tab 2 lines to the guild channel, and each
			// unread line adds to the total.
			Answer(MessageType.S2C_NEW_CHAT, new ChatProto { tabId = 1, playerName = "亚瑟", content = "大家好", sendTime = 1, playerId = 5 }, delegate { return GameData.Instance.GetAllUnReadChatNum() == 1; });
			Answer(MessageType.S2C_NEW_CHAT, new ChatProto { tabId = 2, playerName = "兰斯", content = "集合", sendTime = 2, playerId = 9 }, delegate { return GameData.Instance.GetAllUnReadChatNum() == 2; });
			Tap("SkillBtn19");
			Assert.True(chat.gameObject.activeSelf);
			// The chat opens on the world channel, so its line shows and only the guild channel's
			// mark counts.
			Assert.EndsWith("亚瑟[-]：大家好", Line(chat, 0));
			Assert.False(chat.SAMList[0].gameObject.activeSelf);
			Assert.Equal("1", chat.SAMList[1].alertNumLabel.text);
			Assert.True(chat.SAMList[1].gameObject.activeSelf);

			chat.GuildChannelClick();
			// The selected channel's sprite turns to Tips_Light and the other one's back to Tips.
			Assert.Equal("Tips_Light", chat.channelSpList[1].spriteName);
			Assert.Equal("Tips", chat.channelSpList[0].spriteName);
			// suonaRoot shows only on the world channel, as the switch back below confirms.
			Assert.False(chat.suonaRoot.activeSelf);
			Assert.False(chat.SAMList[1].gameObject.activeSelf);
			Assert.EndsWith("兰斯[-]：集合", Line(chat, 0));

			// A world line that arrives while the guild channel is shown marks the world channel
			// with 1.
			Answer(MessageType.S2C_NEW_CHAT, new ChatProto { tabId = 1, playerName = "亚瑟", content = "再见", sendTime = 3, playerId = 5 }, delegate { return chat.SAMList[0].gameObject.activeSelf; });
			Assert.Equal("1", chat.SAMList[0].alertNumLabel.text);
			chat.WorldChannelClick();
			Assert.False(chat.SAMList[0].gameObject.activeSelf);
			Assert.True(chat.suonaRoot.activeSelf);
			// The new world line follows the first one, at index 1.
			Assert.EndsWith("亚瑟[-]：再见", Line(chat, 1));
		}
		finally
		{
			server.Stop();
		}
	}

	// The player's info: the portrait's tap pops up the player's data as the server gave it.
	[Fact]
	public void ThePlayerInfoPopUpShowsThePlayersData()
	{
		try
		{
			// The diamond change is awaited before the pop-up opens, so the label shows 600.
			Answer(MessageType.S2C_DIAMOND_CHANGE, new DiamandChangeProto { diamand = 600 }, delegate { return GameData.Instance.playerInfo.Diamond == 600; });
			UIMain.Instance.OnPlayerInfoClicked();
			PlayerInfoPanel info = UIMain.Instance.thePlayerInfoPopUp;
			Assert.True(info.gameObject.activeSelf);
			Assert.Equal("小社", info.playerNameLabel.text);
			// Level 1, since the player has just been created.
			Assert.Equal("1", info.playerLevelLabel.text);
			Assert.Equal("600", info.diamondAmountLabel.text);
			// Stamina shows as full against 200.
			Assert.Equal(GameDefine.FULL_STAMINA + " / 200", info.SPLabel.text);
			Assert.Contains("600", Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}

	// The settings: music and sound switched off on the option screen are kept in PlayerPrefs and read back at the
	// next start.
	[Fact]
	public void MusicAndSoundSwitchedOffStayOffAtTheNextStart()
	{
		string storage = Engine.PersistentDataPath;
		// Persistent storage points into the test's directory, stays there across the restart
		// below and is restored in the finally.
		Engine.PersistentDataPath = System.IO.Path.Combine(dir, "device");	// a fresh install's storage
		try
		{
			Tap("SkillBtn17");
			OptionPanel option = UIMain.Instance.theOptionPanel;
			// In fresh storage both switches start on.
			Assert.True(option.musicToggle.value);
			Assert.True(option.soundToggle.value);
			UICamera.Click(option.musicToggle.gameObject);
			UICamera.Click(option.soundToggle.gameObject);
			// Switching them off sets the music source and NGUI's sound volume to 0 at once.
			Assert.Equal(0f, GameMain.instance.bgmAudioSource.volume);
			Assert.Equal(0f, NGUITools.soundVolume);

			server.Stop();
			// Restarts the way the constructor does, on the same directory and storage, so the
			// saved settings are read back.
			Engine.Reset();
			GameData.Instance.ResetGameData();
			server = TestGame.Start(dir, "social");
			Assert.True(Player.User.EnterGame("小社", 600));
			// The music is already silent on entry, before the option screen opens.
			Assert.Equal(0f, GameMain.instance.bgmAudioSource.volume);
			Tap("SkillBtn17");
			Assert.False(UIMain.Instance.theOptionPanel.musicToggle.value);
			Assert.False(UIMain.Instance.theOptionPanel.soundToggle.value);
		}
		finally
		{
			Engine.PersistentDataPath = storage;
			server.Stop();
		}
	}

	// The guild altar: its progress and milestones as the server counts them; a donation moves them on and spends
	// the day's donation; a milestone reached gives its reward box.
	[Fact]
	public void TheGuildAltarTakesADonationAndItsMilestoneGivesItsReward()
	{
		try
		{
			JoinGuild();
			GuildPanelAlreadyInGuildRoot root = OpenGuild(2);
			GuildPanelAltarRoot altar = root.guildAltarRoot;
			root.mainRoot.OnAltarBtnClicked();
			Sent(Protocal.C2S_UNION_DONATE_INFO);
			// Progress 15 passes the first milestone (10) but not the second (20). Milestone 1 is
			// reached and unclaimed, so its box shines while box 2 stays closed; num 3 is today's
			// donations, shown against 25.
			UnionDonateInfoResponseProto info = new UnionDonateInfoResponseProto { result = 0, process = 15, hasDonated = false, num = 3 };
			info.reachedReward.Add(1);
			Answer(MessageType.S2C_UNION_DONATE_INFO, info, delegate { return altar.gameObject.activeInHierarchy; });
			// The altar replaces the main root.
			Assert.False(root.mainRoot.gameObject.activeSelf);
			Assert.Equal("15", altar.recentProgressLabel.text);
			Assert.Equal("3/25", altar.todayDonateLabel.text);
			Assert.Equal("20", altar.contributionType2CostNumLabel.text);
			Assert.True(altar.mileStones[0].shinningBox.activeSelf);
			Assert.True(altar.mileStones[1].closedBox.activeSelf);
			// hasDonated false leaves the type 2 donation button on offer.
			Assert.True(altar.donateBtns[1].activeSelf);

			altar.OnDonateBtn2Clicked();
			// manner is the donation type, 2 for the second button.
			Assert.Equal(2, StandInServer.Read<UnionDonateRequestProto>(Sent(Protocal.C2S_UNION_DONATE)).manner);
			// Progress 25 passes 20, so milestones 1 and 2 are both reached.
			UnionDonateResponseProto donated = new UnionDonateResponseProto { result = 0, process = 25, gottenProcess = 10, gottenExp = 10, gottenGold = 20 };
			donated.reachedReward.AddRange(new[] { 1, 2 });
			Answer(MessageType.S2C_UNION_DONATE, donated, delegate { return altar.recentProgressLabel.text == "25"; });
			// Today's donation count goes from 3 to 4.
			Assert.Equal("4/25", altar.todayDonateLabel.text);
			Assert.False(altar.donateBtns[1].activeSelf);
			// The donate button gives way to its already-donated state.
			Assert.True(altar.alreadyDonatedBtns[1].activeSelf);
			// Box 2 now shines, reached and unclaimed.
			Assert.True(altar.mileStones[1].shinningBox.activeSelf);

			altar.mileStones[0].OnClick();
			// Clicking box 1 asks for that milestone's reward by its number.
			Assert.Equal(1, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_UNION_DONATE_GETREWARD)).value);
			UnionDonateRewardResponseProto reward = new UnionDonateRewardResponseProto { result = 0 };
			reward.gottenReward.Add(1);
			reward.item.Add(new RewardItemProto { type = (int)REWARD_ITEM_TYPE.ConsumeItem, id = StoneId, dNum = 2 });
			// The answer lists milestone 1 as taken and grants two stones, so its box opens and
			// the item panel names the stone.
			Answer(MessageType.S2C_UNION_DONATE_GETREWARD, reward, delegate { return altar.mileStones[0].openBox.activeSelf; });
			Assert.False(altar.mileStones[0].shinningBox.activeSelf);
			Assert.True(UIMain.Instance.theGetItemPanelItemListVersion.gameObject.activeSelf);
			Assert.Contains("公会石", Player.Game.ScreenText());
		}
		finally
		{
			server.Stop();
		}
	}

	// A guild shop's goods: two stones for 50 union gold, bought once of twice; a second goods for level-3 guilds.
	static GuildShopItemProto Goods(int id, int guildLevel, int bought)
	{
		// remainNum is 1 - bought, so 1 is left when the goods are unbought and 0 once they are
		// bought.
		GuildShopItemProto goods = new GuildShopItemProto { id = id, reward = new ItemProto { type = (int)REWARD_ITEM_TYPE.ConsumeItem, id = StoneId, num = 2 }, buyNum = bought, remainNum = 1 - bought, totalNum = 2, guildLevel = guildLevel };
		// Priced at 50 union gold, which the shop shows against the contribution balance.
		goods.cost.Add(new ItemProto { type = 24, id = 24, num = 50 });
		return goods;
	}

	// The guild shop: its goods as the guild's level allows them; a buy with union gold goes to the server, whose
	// answer shows the union gold left and the goods sold out.
	[Fact]
	public void TheGuildShopSellsItsGoodsForUnionGold()
	{
		try
		{
			JoinGuild();
			GuildPanelAlreadyInGuildRoot root = OpenGuild(2);
			Answer(MessageType.S2C_HUMAN_UNIONGOLD_CHANGE, new IntValueProto { value = 120 }, delegate { return root.mainRoot.contributionLabel.text == "120"; });
			GuildPanelShopRoot shop = root.guildShopRoot;
			root.mainRoot.OnShopBtnClicked();
			// Entering the shop sends type 1, the type the goods' answer carries.
			Assert.Equal(1, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_GUILD_ENTERSHOP)).value);
			GuildShopProto goods = new GuildShopProto { type = 1 };
			// Goods 4 needs guild level 3 and goods 3 needs level 1; they are sent in that order
			// but shown with goods 3 first.
			goods.items.Add(Goods(4, 3, 0));
			goods.items.Add(Goods(3, 1, 0));
			Answer(MessageType.S2C_GUILD_ENTERSHOP, goods, delegate { return shop.thePropRoot.customPropList.Count == 2; });
			Assert.Equal("120", shop.contributionMumLabel.text);
			GuildPanelShopRootItemProp stones = shop.thePropRoot.customPropList[0].GetComponent<GuildPanelShopRootItemProp>();
			GuildPanelShopRootItemProp locked = shop.thePropRoot.customPropList[1].GetComponent<GuildPanelShopRootItemProp>();
			Assert.Equal("公会石", stones.rewardGeneralItem.nameLabel.text);
			Assert.True(stones.claimRewardBtn.activeSelf);
			// The guild is level 2, so goods 4 can't be bought: it shows the bought state and its
			// count is in red.
			Assert.True(locked.claimedBtn.activeSelf);
			Assert.StartsWith("[FF0000]", locked.restCanBuyTimesLabel.text);

			stones.OnBuyBtnClicked();
			IntIntProto buy = StandInServer.Read<IntIntProto>(Sent(Protocal.C2S_GUILD_BUYITEM));
			// intValue1 is the shop type and intValue2 the goods id.
			Assert.Equal(1, buy.intValue1);
			Assert.Equal(3, buy.intValue2);
			// 120 minus the 50 paid leaves 70.
			server.Send(MessageType.S2C_HUMAN_UNIONGOLD_CHANGE, new IntValueProto { value = 70 });
			GuildShopBuyResponseProto bought = new GuildShopBuyResponseProto { result = 0, id = 3, type = 1, reward = new ItemProto { type = (int)REWARD_ITEM_TYPE.ConsumeItem, id = StoneId, num = 2 } };
			// Goods 3 comes back bought once with nothing left, so its row turns to the bought
			// state.
			bought.items.Add(Goods(3, 1, 1));
			bought.items.Add(Goods(4, 3, 0));
			Answer(MessageType.S2C_GUILD_BUYITEM, bought, delegate { return stones.claimedBtn.activeSelf; });
			Assert.False(stones.claimRewardBtn.activeSelf);
			Assert.Equal("70", shop.contributionMumLabel.text);
		}
		finally
		{
			server.Stop();
		}
	}

	static GuildBossInfoProto Boss(int instId, int status, int points)
	{
		// bossId is 600 + instId, so target 1 is boss 601, the BossConfig row the fight loads.
		// requiredPoints 100 gives 30/100 for 30 points, and needGuildLevel 3 is the level the
		// refusal message names.
		return new GuildBossInfoProto { instId = instId, bossId = 600 + instId, status = status, points = points, requiredPoints = 100, needGuildLevel = 3 };
	}

	// Opens the guild boss root as a member; the server's targets: today's (1), another (2), one not opened (3).
	GuildPanelBossRoot OpenGuildBoss()
	{
		JoinGuild();
		GuildPanelAlreadyInGuildRoot root = OpenGuild(2);
		root.mainRoot.OnBossBtnClicked();
		// The boss info request carries the guild id.
		Assert.Equal(GuildId, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_UNION_BOSS_INFO)).value);
		GuildBossListProto bosses = new GuildBossListProto();
		bosses.bossList.AddRange(new[] { Boss(1, 2, 30), Boss(2, 1, 0), Boss(3, 0, 0) });
		GuildPanelBossRoot boss = root.guildBossRoot;
		Answer(MessageType.S2C_UNION_BOSS_INFO, bosses, delegate { return boss.theBossTargetPropRoot.customPropList.Count == 3; });
		return boss;
	}

	static GuildPanelBossTargetProp Target(GuildPanelBossRoot boss, int i)
	{
		return boss.theBossTargetPropRoot.customPropList[i].GetComponent<GuildPanelBossTargetProp>();
	}

	// The guild boss: its targets, a target's reward boxes and their preview, the ranking and its rewards, a fight
	// fought to its time, the damage sent to the server, its result shown and the guild boss shown anew.
	[Fact]
	public void TheGuildBossShowsItsTargetsRewardsAndRankingAndAFightsEndSendsTheDamageAndShowsTheResult()
	{
		try
		{
			GuildPanelBossRoot boss = OpenGuildBoss();
			Assert.True(boss.mainRoot.activeSelf);
			// Five fights a day, none of them used yet.
			Assert.Equal("5/5", boss.todayChallengeTimesLabel.text);
			GuildPanelBossTargetProp today = Target(boss, 0);
			Assert.True(today.todayTargetMark.activeSelf);
			Assert.Equal("30/100", today.progressLabel.text);
			Assert.True(today.twoBtnRoot.activeSelf);
			Assert.False(Target(boss, 1).todayTargetMark.activeSelf);
			// Target 3 is not opened, so it shows the reason instead of its buttons.
			Assert.True(Target(boss, 2).notOpendReasonInfo.activeSelf);

			today.OnShowRewardBtnClicked();
			// The reward info request names the target's instId.
			Assert.Equal(1, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_GUILDBOSS_REWARDINFO)).value);
			GuildBossRewardShowProto rewards = new GuildBossRewardShowProto { unionGold = 40 };
			rewards.showList.Add(new ItemProto { type = (int)REWARD_ITEM_TYPE.ConsumeItem, id = StoneId, num = 3 });
			rewards.gotRewardList.Add(new GuildBossRewardBoxProto { id = 1, item = new ItemProto { type = (int)REWARD_ITEM_TYPE.ConsumeItem, id = StoneId, num = 3 }, gotPlayerId = 5, gotPlayerName = "亚瑟" });
			// A box with no player name shows as a closed chest.
			rewards.gotRewardList.Add(new GuildBossRewardBoxProto { id = 2, item = new ItemProto(), gotPlayerName = "" });
			Answer(MessageType.S2C_GUILDBOSS_REWARDINFO, rewards, delegate { return boss.rewardRoot.gameObject.activeSelf; });
			Assert.Equal("40", boss.rewardRoot.rewardUnionGoldNumLabel.text);
			List<GameObject> boxes = boss.rewardRoot.theRewardBoxPropRoot.customPropList;
			Assert.Equal("亚瑟", boxes[0].GetComponent<GuildPanelBossRootRewardBoxProp>().playerNameLabel.text);
			Assert.True(boxes[1].GetComponent<GuildPanelBossRootRewardBoxProp>().closedChestMark.activeSelf);
			boss.rewardRoot.OnPreviewBtnClicked();
			Assert.True(boss.thePreviewPopUp.gameObject.activeSelf);
			// The preview lists the one item in showList.
			Assert.Single(boss.thePreviewPopUp.thePropRoot.customPropList);
			boss.rewardRoot.OnReturnBtnClicked();

			today.OnShowLeaderboardBtnClicked();
			// The target asks for ranking type 8, and the answer repeats it.
			Assert.Equal(8, StandInServer.Read<RankListRequestProto>(Sent(Protocal.C2S_RANKILIST)).rankType);
			RankListResponseProto ranking = new RankListResponseProto { rankType = 8, totalNum = 2 };
			ranking.detail.Add(new RankListResponseDetailProto { rank = 1, playerId = 5, playerName = "亚瑟", item = new RewardProto() });
			ranking.detail.Add(new RankListResponseDetailProto { rank = 2, playerId = GameData.Instance.playerInfo.ID, playerName = "小社", item = new RewardProto() });
			Answer(MessageType.S2C_RANKLIST, ranking, delegate { return boss.rankingRoot.gameObject.activeSelf; });
			// The player's row is rank 2.
			Assert.Equal("2", boss.rankingRoot.rankingLabel.text);
			boss.OnShowRankRewardBtnClicked();
			Assert.True(boss.rankingRewardRoot.gameObject.activeSelf);
			// Rank 2's reward in GuildBossRankConfig is 20 contribution.
			Assert.Equal("20", boss.rankingRewardRoot.rewardContributionLabel.text);
			boss.rankingRewardRoot.OnReturnBtnClicked();
			boss.rankingRoot.OnReturnBtnClicked();

			today.OnBossFightBtnClicked();
			// The fight starts only after the pop-up is confirmed.
			UIMain.Instance.thePopUpPanel.OnConfirmBtnClicked();
			Assert.Equal(1, StandInServer.Read<IntValueProto>(Sent(Protocal.C2S_GUILDBOSS_BEGINBATTLE)).value);
			// the boss (never falling) is fought for its 60 seconds; the damage dealt goes to the server
			Answer(MessageType.S2C_GUILDBOSS_BEGIN, new GuildBossBeginBattleResponseProto { bossInfo = Boss(1, 2, 30) }, delegate { return BattleManager.Instance != null && !BattleManager.Instance.IsPause(); });
			Assert.Equal("Stage005", Engine.LoadedLevelName);
			GameObject area = BattleManager.Instance.theBattleAreaManager.theNormalVersion.transform.Find("ClickingArea").gameObject;
			// Thirty taps on the clicking area, with a frame after each, deal the damage.
			for (int i = 0; i < 30; i++)
			{
				UICamera.Click(area);
				Engine.Frame();
			}
			// Read straight after the taps, before the fight's end sends the damage to the server.
			double dealt = (double)BattleManager.Instance.enemyBattleInfo.accumulatedDamage;
			Assert.True(dealt >= 300);
			// 61 * 30 frames, because the end request comes only after the fight's time has run
			// out.
			GuildBossEndBattleRequestProto end = StandInServer.Read<GuildBossEndBattleRequestProto>(Sent(Protocal.C2S_GUILDBOSS_ENDBATTLE, 61 * 30));
			Assert.Equal(1, end.instId);
			// The damage is sent as a decimal string equal to the damage dealt.
			Assert.Equal(dealt, double.Parse(end.damageBig));
			Assert.Equal(0, end.battleInfo.battleResult);
			// the server's result shows; confirmed, the user is back on the guild boss with a time fewer
			Answer(MessageType.S2C_GUILDBOSS_END, new GuildBossEndBattleResponseProto { newDamage = dealt, newDamageBig = "", unionGold = 15, instId = 1, challengeNum = 1, contributePoints = 25 }, delegate { return BattleManager.Instance.thePopUpPanel.gameObject.activeSelf; });
			// The pop-up formats the dealt damage, the 25 points and the 15 union gold.
			Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.公会boss战结束信息_0_1_2), HelperTools.TranslateBigDecimalToGString(dealt), 25, 15), BattleManager.Instance.thePopUpPanel.contentLabel.text);
			BattleManager.Instance.thePopUpPanel.OnConfirmBtnClicked();
			// Confirming returns to MainScene, where the client asks for the guild detail again;
			// this is the second such request, after OpenGuild's.
			Assert.True(Engine.RunUntil(delegate { return Engine.LoadedLevelName == "MainScene" && server.Received.FindAll(delegate (ProjectL.ProtoMessage m) { return m.Type == (int)Protocal.C2S_UNION_DETAIL; }).Count == 2; }, 300));
			boss = UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot;
			// The detail reopens the guild panel on its boss root.
			Answer(MessageType.S2C_UNION_DETAIL, Detail(2), delegate { return boss.gameObject.activeInHierarchy; });
			// challengeNum 1 leaves 4 of the 5 fights.
			Answer(MessageType.S2C_UNION_BOSS_INFO, new GuildBossListProto { bossList = { Boss(1, 2, 40), Boss(2, 1, 0), Boss(3, 0, 0) } }, delegate { return boss.todayChallengeTimesLabel.text == "4/5"; });
		}
		finally
		{
			server.Stop();
		}
	}

	// An applicant's acceptance that the server refuses shows its error and drops the applicant from the list.
	[Fact]
	public void AnApplicantsAcceptanceRefusedShowsTheErrorAndDropsTheApplicant()
	{
		try
		{
			JoinGuild();
			GuildPanelAlreadyInGuildRoot root = OpenGuild(1);
			root.mainRoot.OnAffairBtnClicked();
			GuildPanelAffairRoot affair = root.guildAffairRoot;
			affair.OnApplicantTabClicked();
			affair.unionApplicantRoot.theApplicantPropRoot.customPropList[0].GetComponent<GuildPanelApplicantProp>().OnAgreeBtnClicked();
			Sent(Protocal.C2S_UNION_APPLY_PROCESS);
			// The chairman's refusal with code 320 shows that code's description.
			Answer(MessageType.S2C_UNION_APPLY_PROCESS_CHAIRMAN, new UnionApplyProcessResponseProto { result = Refused, id = 9, unionId = GuildId, action = 0 }, delegate { return UIMain.Instance.thePopUpPanel.gameObject.activeSelf; });
			Assert.Equal(ErrorCodeConfigManager.GetErrorCode(Refused), UIMain.Instance.thePopUpPanel.contentLabel.text);
			// The refused applicant is dropped rather than marked as solved.
			Assert.Empty(affair.unionApplicantRoot.theApplicantPropRoot.customPropList);
			// The member count stays at two.
			Assert.Equal(2, GameData.Instance.unionDetailCache.memberList.Count);
		}
		finally
		{
			server.Stop();
		}
	}

	// A friend accepted with the list full, or all requests accepted with too few places left, is refused before the
	// server is asked; an acceptance the server refuses shows its error.
	[Fact]
	public void AcceptingFriendsPastTheLimitIsRefusedAndAServersRefusalShowsItsError()
	{
		try
		{
			Tap("SkillBtn14");
			FriendPanel panel = UIMain.Instance.theFriendPanel;
			GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
			UICamera.Click(panel.ToggleList[3].gameObject);
			// Accept-all checks the free places before sending anything.
			panel.OnAcceptAllApplyBtnClick();	// one friend and one request fill the two places
			Assert.Equal(LSCManager.GetLS(LSInfo.好友剩余名额不足_请逐一添加), popUp.contentLabel.text);

			FriendItem2 request = Row<FriendItem2>(panel.itemListChild.transform, "0");
			request.OnAcceptBtnClick();
			Sent(Protocal.C2S_SOCIAL_FRIEND_ACCEPT);
			// A refused acceptance keeps the request row and shows the error.
			Answer(MessageType.S2C_SOCIAL_FRIEND_ACCEPT, new VariableValueProto { id = 9, value = Refused }, delegate { return popUp.contentLabel.text == ErrorCodeConfigManager.GetErrorCode(Refused); });
			Assert.True(request != null);	// still listed

			// A friend added without a request fills the list: 2/2.
			Answer(MessageType.S2C_SOCIAL_FRIEND_ADDED, Friend(12, "高文"), delegate { return panel.FriendNum.text == "2/2"; });
			request.OnAcceptBtnClick();
			// With the list full, the row's accept is refused before any request is sent.
			Assert.Equal(LSCManager.GetLS(LSInfo.好友数量已达上线_不能添加), popUp.contentLabel.text);
			Engine.Run(10);
			// Only the one accept the server refused was ever sent; Received is locked while it is
			// searched.
			lock (server.Received)
				Assert.Single(server.Received.FindAll(delegate (ProjectL.ProtoMessage m) { return m.Type == (int)Protocal.C2S_SOCIAL_FRIEND_ACCEPT; }));
		}
		finally
		{
			server.Stop();
		}
	}

	// A fight against a guild boss not opened or not today's target is refused before the server is asked; a fight
	// the server refuses shows its error.
	[Fact]
	public void AGuildBossFightNotOpenedOrNotTodaysTargetIsRefusedAndAServersRefusalShowsItsError()
	{
		try
		{
			GuildPanelBossRoot boss = OpenGuildBoss();
			GeneralPopUpPanel popUp = UIMain.Instance.thePopUpPanel;
			// Target 3 needs guild level 3, which the message names.
			Target(boss, 2).OnBossFightBtnClicked();
			Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.公会_级以开启), 3), popUp.contentLabel.text);
			Target(boss, 1).OnBossFightBtnClicked();
			// Target 2 is open but is not today's target.
			Assert.Equal(LSCManager.GetLS(LSInfo.不是今日攻打目标), popUp.contentLabel.text);
			Engine.Run(10);
			// Ten frames later, no begin request has been sent.
			Assert.Null(server.WaitFor((int)Protocal.C2S_GUILDBOSS_BEGINBATTLE, 0));

			Target(boss, 0).OnBossFightBtnClicked();
			popUp.OnConfirmBtnClicked();
			Sent(Protocal.C2S_GUILDBOSS_BEGINBATTLE);
			// A begin answer with code 320 shows that code's error and leaves the client in
			// GuildState.
			Answer(MessageType.S2C_GUILDBOSS_BEGIN, new GuildBossBeginBattleResponseProto { result = Refused, bossInfo = new GuildBossInfoProto() }, delegate { return popUp.contentLabel.text == ErrorCodeConfigManager.GetErrorCode(Refused); });
			Assert.Equal(UIState.GuildState, UIMain.Instance.RecentUISTate);
		}
		finally
		{
			server.Stop();
		}
	}
}
