/*
 * Acts as the game's persistent root object. It loads every config manager once, applies the saved
 * audio settings, and each frame runs three state machines from Update: the server-entry sequence,
 * a network liveness watchdog and a socket-disconnect handler. Entry begins in StartToEnter, which
 * sets StartState; the next frame connects, and later states arrive through
 * ReceiveEnterStateChange and the Handle_ methods until a complete login-data mask loads the main
 * scene and starts the watchdog. The many channel-prefixed callbacks record the SDK's user name,
 * session and login flag, which StartToEnter pushes into NetworkSys. Purchases run StartToPay,
 * then the server's order reply, then ChannelPay and PurchaseGoods, and the purchase callbacks
 * finish by hiding the waiting panel.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using LitJson;

public class GameMain : MonoBehaviour
{
	/// <summary>
	/// Mirrors the top-level JSON object that DisposeNewConfig parses. LitJson fills each array
	/// from the key with exactly the field's spelling, such as EquipmnetConfig or MosASkilConfig. A
	/// key that is absent from the JSON leaves its array null, and that null is passed on to the
	/// manager.
	/// </summary>
	private class NEW_CONFIG
	{
		public m.MonsterConfig[] MonsterConfig;

		public m.ProfixConfig[] ProfixConfig;

		public m.AltarConfig[] AltarConfig;

		public m.ChestConfig[] ChestConfig;

		public m.BossConfig[] BossConfig;

		public m.ItemConfig[] ItemConfig;

		public m.GiftConfig[] GiftConfig;

		public m.RelicBoxConfig[] RelicBoxConfig;

		public m.AccessConfig[] AccessConfig;

		public m.EquipmentConfig[] EquipmnetConfig;

		public m.EntourageConfig[] EntourageConfig;

		public m.EntPSkillConfig[] EntPSkillConfig;

		public m.EntASkillConfig[] EntASkillConfig;

		public m.TriggerConfig[] TriggerConfig;

		public m.PeakASkillConfig[] PeakASkillConfig;

		public m.PeakPSkillConfig[] PeakPSkillConfig;

		public m.PeakBuffConfig[] PeakBuffConfig;

		public m.SkillParticlesConfig[] SkillParticlesConfig;

		public m.SingleParticleConfig[] SingleParticleConfig;

		public m.MosASkillConfig[] MosASkilConfig;

		public m.MosPSkillConfig[] MosPSkillConfig;

		public m.StageRankConfig[] StageRankConfig;

		public m.BigStageConfig[] BigStageConfig;

		public m.SmallStageConfig[] SmallStageConfig;

		public m.DifficultyConfig[] DifficultyConfig;

		public m.ExpConfig[] ExpConfig;

		public m.RebornConfig[] RebornConfig;

		public m.LvRaiseAttributeBonusConfig[] LvRaiseAttributeBonusConfig;

		public m.ExpDecayConfig[] ExpDecayConfig;

		public m.TalentConfig[] TalentConfig;

		public m.TalentCreateConfig[] TalentCreateConfig;

		public m.TalentLevelConfig[] TalentLevelConfig;

		public m.ErrorCodeConfig[] ErrorCodeConfig;

		public m.GuildRankConfig[] GuildRankConfig;

		public m.GuildBossMarkConfig[] GuildBossMarkConfig;

		public m.GuildContributionConfig[] GuildContributionConfig;

		public m.GuildBossRankConfig[] GuildBossRankConfig;

		public m.AwakePowerConfig[] AwakePowerConfig;

		public m.AwakeBaseConfig[] AwakeBaseConfig;
	}

	/// <summary>
	/// Set in Awake on every instance, so the instance property returns the GameMain that awoke
	/// most recently.
	/// </summary>
	protected static GameMain sInstance;

	[HideInInspector]
	public List<AnimationClip> MasterAnimList_Male;

	[HideInInspector]
	public List<AnimationClip> MasterAnimList_Female;

	public AudioSource bgmAudioSource;

	public AudioClip audioClipForMainScene;

	public AudioClip audioClipForBattleScene;

	/// <summary>
	/// Fallbacks used only when PlayerPrefs holds no saved value; ConfigInit overwrites both fields
	/// from the MusicVolume and Sound keys.
	/// </summary>
	public float MusicVolume = 1f;

	public float SEVolume = 1f;

	/// <summary>
	/// Records which clip the BGM source was last switched to, so the Shift methods restart
	/// playback only when the choice actually changes.
	/// </summary>
	private bool recentUsingMainSceneBGM = true;

	/// <summary>
	/// Account credentials, account type, session and user name are static, so they outlive any one
	/// GameMain. SetLoginInfo and the channel login callbacks write them, and StartToEnter(int)
	/// hands them to NetworkSys.
	/// </summary>
	private static string mAccount = string.Empty;

	private static string mPassword = string.Empty;

	public static int mAccountType;

	private static string mSessionID = string.Empty;

	private static string mUserName = string.Empty;

	/// <summary>
	/// Filled only by the YYB_ and GP_ login messages and keep their empty defaults for every other
	/// channel. mUserType and mExtraStr are still passed to NetworkSys in StartToEnter(int) and
	/// BD91_ReLoginSuccess.
	/// </summary>
	private string mUserType = string.Empty;

	private string mExtraStr = string.Empty;

	private string mAccessToken = string.Empty;

	private string mPayToken = string.Empty;

	private string mPf = string.Empty;

	private string mPfKey = string.Empty;

	/// <summary>
	/// Order ID returned by the server for the current purchase. ReceiveChannelPayOrder sets it,
	/// and the YYB and APPLE completion callbacks send it back with the receipt data.
	/// </summary>
	private string mPurchaseOrderID = string.Empty;

	/// <summary>
	/// Server picked in StartToEnter(int); ConnectState connects to it, and the no-argument
	/// StartToEnter reuses it.
	/// </summary>
	public int mServerID;

	public ENTER_STATE EnterState;

	public LOGIN_TYPE LoginType;

	/// <summary>
	/// Bit mask that Handle_ReceiveLoginData ORs each flag into; StartState and LoginDataState
	/// clear it.
	/// </summary>
	private int mLoginDataFlag;

	private string mUpdateUrl;

	private bool mIsSDKLogin;

	/// <summary>
	/// These two states and the two timers below form the network and socket watchdogs, which
	/// NetworkStateUpdate and SocketStateUpdate advance every frame.
	/// </summary>
	private NETEX_STATE mNetExState;

	private SOCKETEX_STATE mSocketState;

	private int mServerTestKey;

	private float mNetTimer;

	private float mSocketTimer;

	/// <summary>
	/// Reason for the latest disconnect. ReceiveDisconnectReason sets it, Handle_LoginError sets it
	/// to 7, and the socket watchdog's GoodState resets it to 0. ReceiveServerDisconnected and the
	/// socket ConfirmExState branch choose their action from it.
	/// </summary>
	private int mDisconnectReason;

	private RELOGIN_STATE mReloginState;

	/// <summary>
	/// Purchase details saved by StartToPay. ChannelPay reads them back once the server's order ID
	/// arrives, later, through ReceiveChannelPayOrder.
	/// </summary>
	private int RMB_GoodsID;

	private string goodsName = string.Empty;

	private float goodsPrice;

	private double virtualCurrencyAmount;

	/// <summary>
	/// Static login flag set by the LIEB_ and Quick_ callbacks. Start copies it into mIsSDKLogin,
	/// so a logged-in state carries over to a GameMain created later in the same process.
	/// </summary>
	private static bool mLIEBSDKIsLogin;

	/// <summary>
	/// Static guard that makes the config managers initialize once per process, even if Awake runs
	/// on more than one instance.
	/// </summary>
	private static bool isConfigInit;

	/// <summary>
	/// Once isChannelInitCheck is set, ChannelInitCheck returns the cached isChannelInitValue
	/// without recomputing it.
	/// </summary>
	private bool isChannelInitCheck;

	private bool isChannelInitValue;

	/// <summary>
	/// Callback stored by StartToAlert and run by the key-back confirm callbacks through
	/// DoAlertConfirmAction.
	/// </summary>
	private Action mConfirmAction;

	private Action<string> mConfirmActionString;

	public static GameMain instance => sInstance;

	/// <summary>
	/// Registers the singleton before anything else, so code reached during initialization can
	/// already use instance. The object survives scene loads and configs load only when the channel
	/// check passes. Config loading happens in Awake, which Unity runs before the Start of objects
	/// loaded with it.
	/// </summary>
	private void Awake()
	{
		sInstance = this;
		if (ChannelInitCheck())
		{
			UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
			GameSysInfo.Init();
			ConfigInit();
		}
		else
		{
			Debug.LogError("ChannelInitCheck() false");
		}
	}

	/// <summary>
	/// Starts the analytics channel, restores the SDK login flag from its static copy, and turns
	/// off screen dimming (-1 is Unity's SleepTimeout.NeverSleep). AppsFlyer is configured only
	/// outside asset bundle mode.
	/// </summary>
	private void Start()
	{
		ChannelInit();
		mIsSDKLogin = mLIEBSDKIsLogin;
		Screen.sleepTimeout = -1;
		if (!GameDefine.assetbundleMode)
		{
			Debug.LogError("Unity AppsFlyer SetAppsFlyerKey");
			AppsFlyer.setAppsFlyerKey("APPSFLYER_DEV_KEY");
			AppsFlyer.setIsDebug(isDebug: false);
			AppsFlyer.setAppID(GameDefine.BUNDLE_IDENTIFIER);
		}
	}

	/// <summary>
	/// Runs the key check and the three state machines in this fixed order every frame.
	/// EnterStateUpate turning StartState into ConnectState is what makes the connection happen one
	/// frame after StartToEnter.
	/// </summary>
	private void Update()
	{
		ReceiveKeyDown();
		EnterStateUpate();
		NetworkStateUpdate();
		SocketStateUpdate();
	}

	/// <summary>
	/// Calls every manager's Init once per process behind isConfigInit; AssetBundleMgr comes last
	/// and only in asset bundle mode. The saved volumes are read on every call, using the current
	/// field values (1 by default) as fallbacks, and are then pushed to the audio source and to
	/// NGUI.
	/// </summary>
	private void ConfigInit()
	{
		if (!isConfigInit)
		{
			isConfigInit = true;
			LSCManager.Init();
			UnlockConfigManager.Init();
			GStringUnitConfigManager.Init();
			ProfixConfigManager.Init();
			StageConfigManager.Init();
			StageRankConfigManager.Init();
			MosASkillConfigManager.Init();
			TriggerConfigManager.Init();
			AwakePowerConfigManager.Init();
			EquipmentConfigManger.Init();
			ItemConfigManager.Init();
			PlayerEXPConfigManager.Init();
			RetinueConfigManger.Init();
			RetinueSkillConfigManager.Init();
			TalentConfigManger.Init();
			SkillParticleConfigManager.Init();
			SecretPlaceInfoConfigManager.Init();
			BossConfigManager.Init();
			MonsterConfigManager.Init();
			DifficultyConfigManager.Init();
			ErrorCodeConfigManager.Init();
			MiningConfigManager.Init();
			NewbieConfigManager.Init();
			GuideConfigManager.Init();
			FixSoulConfigManager.Init();
			MysteryCaveConfigManager.Init();
			BlackMarketConfigManager.Init();
			RechargeConfigManager.Init();
			StarMarkAndResonanceConfigManager.Init();
			TipsConfigManager.Init();
			LadderRewardConfigManager.Init();
			SkillRewardConfigManager.Init();
			ArenaRewardConfigManager.Init();
			NameConfigManager.Init();
			KeywordsFilterManager.Instance.InitData();
			GuildConfigManager.Init();
			EquipmentSourceConfigManager.Init();
			AptitudeStringConfigManager.Init();
			RuleAndRealmConfigManager.Init();
			SurvivorConfigManager.Init();
			SurvivorRewardConfigManager.Init();
			MineConfigManager.Init();
			PreachingConfigManager.Init();
			DeityConfigManager.Init();
			PeakConfigManager.Init();
			PlaneConfigManager.Init();
			PeakArenaConfigManager.Init();
			PeakMonsterConfigManager.Init();
			RelicConfigManager.Init();
			TempleConfigManager.Init();
			if (GameDefine.assetbundleMode)
			{
				AssetBundleMgr.Init();
			}
		}
		MusicVolume = PlayerPrefs.GetFloat("MusicVolume", MusicVolume);
		SEVolume = PlayerPrefs.GetFloat("Sound", SEVolume);
		ApplyMusicVolume();
		ApplySEVolume();
	}

	/// <summary>
	/// Replaces config tables at run time from one JSON document whose keys match NEW_CONFIG's
	/// fields. Null or empty text does nothing, and text that JsonMapper cannot parse throws before
	/// any manager is touched. Related tables go to one manager in a single call, for example
	/// monsters with altars and chests, or items with gifts, relic boxes and access data.
	/// </summary>
	public void DisposeNewConfig(string json)
	{
		if (string.IsNullOrEmpty(json))
		{
			return;
		}
		NEW_CONFIG newConfig = JsonMapper.ToObject<NEW_CONFIG>(json);
		MonsterConfigManager.ReceiveNewData(newConfig.MonsterConfig, newConfig.AltarConfig, newConfig.ChestConfig);
		ProfixConfigManager.ReceiveNewData(newConfig.ProfixConfig);
		BossConfigManager.ReceiveNewData(newConfig.BossConfig);
		ItemConfigManager.ReceiveNewData(newConfig.ItemConfig, newConfig.GiftConfig, newConfig.RelicBoxConfig, newConfig.AccessConfig);
		EquipmentConfigManger.ReceiveNewData(newConfig.EquipmnetConfig);
		RetinueConfigManger.ReceiveNewData(newConfig.EntourageConfig);
		RetinueSkillConfigManager.ReceiveNewData(newConfig.EntASkillConfig, newConfig.EntPSkillConfig);
		TriggerConfigManager.ReceiveNewData(newConfig.TriggerConfig);
		PeakConfigManager.ReceiveNewData(newConfig.PeakASkillConfig, newConfig.PeakPSkillConfig, newConfig.PeakBuffConfig);
		SkillParticleConfigManager.ReceiveNewData(newConfig.SkillParticlesConfig, newConfig.SingleParticleConfig);
		MosASkillConfigManager.ReceiveNewData(newConfig.MosASkilConfig, newConfig.MosPSkillConfig);
		StageRankConfigManager.ReceiveNewData(newConfig.StageRankConfig);
		StageConfigManager.ReceiveNewData(newConfig.BigStageConfig, newConfig.SmallStageConfig);
		DifficultyConfigManager.ReceiveNewData(newConfig.DifficultyConfig);
		PlayerEXPConfigManager.ReceiveNewData(newConfig.ExpConfig, newConfig.RebornConfig, newConfig.LvRaiseAttributeBonusConfig, newConfig.ExpDecayConfig);
		TalentConfigManger.ReceiveNewData(newConfig.TalentConfig, newConfig.TalentCreateConfig, newConfig.TalentLevelConfig);
		ErrorCodeConfigManager.ReceiveNewData(newConfig.ErrorCodeConfig);
		GuildConfigManager.ReceiveNewData(newConfig.GuildRankConfig, newConfig.GuildBossMarkConfig, newConfig.GuildContributionConfig, newConfig.GuildBossRankConfig);
		AwakePowerConfigManager.ReceiveNewData(newConfig.AwakePowerConfig, newConfig.AwakeBaseConfig);
	}

	/// <summary>
	/// Returns the server ID saved by SetCommonServerID, or -1 if none has been saved on this
	/// device.
	/// </summary>
	public int GetCommonServerID()
	{
		if (PlayerPrefs.HasKey("ServerID"))
		{
			return PlayerPrefs.GetInt("ServerID");
		}
		return -1;
	}

	/// <summary>
	/// Saves GameDefine.SERVER_ID rather than mServerID. It runs when an entry succeeds, so
	/// GetCommonServerID can return that value on the next launch.
	/// </summary>
	public void SetCommonServerID()
	{
		PlayerPrefs.SetInt("ServerID", GameDefine.SERVER_ID);
	}

	/// <summary>
	/// Only stores the credentials in static fields; they reach the network layer when
	/// StartToEnter(int) calls SetAccountPassword.
	/// </summary>
	public void SetLoginInfo(int accountType, string account, string password)
	{
		mAccountType = accountType;
		mAccount = account;
		mPassword = password;
	}

	/// <summary>
	/// When the channel SDK reports a login, this records the server and sets the session to the
	/// server ID's text. It then pushes every credential into NetworkSys, starts the entry sequence
	/// and returns true. Otherwise it asks the channel for a login and returns false, so the caller
	/// must try again after a login callback has set mIsSDKLogin.
	/// </summary>
	public bool StartToEnter(int serverID)
	{
		if (GetChannelIsLogined())
		{
			mServerID = serverID;
			mSessionID = serverID.ToString();
			NetworkSys.instance.SetAccountPassword(mAccountType, mAccount, mPassword, mUserName, mUserType, mSessionID, mExtraStr);
			LoginType = LOGIN_TYPE.Login;
			ChangeEnterState(ENTER_STATE.StartState);
			return true;
		}
		SetChannelLogin();
		return false;
	}

	/// <summary>
	/// Restarts the entry sequence without the channel check and without pushing new credentials,
	/// so ConnectState reuses mServerID and whatever NetworkSys already holds.
	/// </summary>
	public void StartToEnter()
	{
		LoginType = LOGIN_TYPE.Login;
		ChangeEnterState(ENTER_STATE.StartState);
	}

	/// <summary>
	/// Entry state machine. Several states act and then recurse into another state. NoCharState,
	/// LoignSuccessState and FinishState all end in ReadyState, and EnterGameState moves straight
	/// on to LoginDataState, so EnterState never rests on those transient values once the call
	/// returns.
	/// </summary>
	private void ChangeEnterState(ENTER_STATE targetState)
	{
		EnterState = targetState;
		switch (EnterState)
		{
		case ENTER_STATE.ReadyState:
			break;
		case ENTER_STATE.StartState:
			// Clearing the mask here, and again in LoginDataState, stops flags left from an
			// earlier attempt from satisfying the 1023 check early.
			mLoginDataFlag = 0;
			break;
		case ENTER_STATE.ConnectState:
			// The connection is issued inside the state change; EnterStateUpate triggers this on
			// the frame after StartState.
			NetworkSys.instance.ConnectGameServer(mServerID);
			break;
		case ENTER_STATE.LoginState:
			break;
		case ENTER_STATE.NoCharState:
			// Character-creation path. The watchdog starts here, so LoignSuccessState later skips
			// StartNetwork because LoginType is CreateChar, and then sets LoginType back to Login.
			LoginType = LOGIN_TYPE.CreateChar;
			ChangeEnterState(ENTER_STATE.FinishState);
			StartNetwork();
			break;
		case ENTER_STATE.EnterGameState:
			ChangeEnterState(ENTER_STATE.LoginDataState);
			break;
		case ENTER_STATE.LoginDataState:
			mLoginDataFlag = 0;
			break;
		case ENTER_STATE.LoignSuccessState:
			// The server ID is saved and the watchdog started before the main-scene load begins;
			// FinishState then returns the machine to ReadyState.
			SetCommonServerID();
			if (LoginType == LOGIN_TYPE.Login)
			{
				StartNetwork();
			}
			else
			{
				LoginType = LOGIN_TYPE.Login;
			}
			EnterSuccessToEnterScene();
			ChangeEnterState(ENTER_STATE.FinishState);
			break;
		case ENTER_STATE.FinishState:
			ChangeEnterState(ENTER_STATE.ReadyState);
			break;
		}
	}

	/// <summary>
	/// Only StartState is acted on per frame; every other state waits for an external call.
	/// </summary>
	private void EnterStateUpate()
	{
		ENTER_STATE enterState = EnterState;
		if (enterState == ENTER_STATE.StartState)
		{
			ChangeEnterState(ENTER_STATE.ConnectState);
		}
	}

	public void ExitToLogin()
	{
	}

	private void EnterSuccessToEnterScene()
	{
		QueryPurchase();
		QueryPrice();
		SetSDKToolTips(isOpen: true);
		SetChannelPlayerInfo();
		LoadingManager.Instance.StartLoadMainScene();
	}

	/// <summary>
	/// Public entry through which other code drives the entry state machine; each target state runs
	/// the same side effects as an internal change.
	/// </summary>
	public void ReceiveEnterStateChange(ENTER_STATE targetState)
	{
		ChangeEnterState(targetState);
	}

	public void ReceiveServerList(string notice, List<SERVER_DATA> serverList)
	{
		UIStart.instance.ReceiveServersOK(notice, serverList);
	}

	private void ReceiveLoginSuccess()
	{
	}

	/// <summary>
	/// On the start scene an expired session starts a new channel login. On any other scene the
	/// player only sees a message box and stays where they are.
	/// </summary>
	private void ReceiveSessionExpired()
	{
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StartScene)
		{
			SetChannelLogin();
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.登录失败));
		}
	}

	/// <summary>
	/// Codes 1 and 2 pick localized texts; any other code passes an empty message to UIStart.
	/// </summary>
	public void ReceiveLoginErrorMsg(int errorMsg)
	{
		string message = string.Empty;
		switch (errorMsg)
		{
		case 1:
			message = LSCManager.GetLS(LSInfo.网络异常);
			break;
		case 2:
			message = LSCManager.GetLS(LSInfo.服务器维护中);
			break;
		}
		UIStart.instance.ReceiveLoginError(message);
	}

	/// <summary>
	/// Keeps the URL for OpenVersionUpdate, which is registered as the popup's click handler, so
	/// pressing its button opens that URL.
	/// </summary>
	public void ReceiveNewVersionMsg(string url)
	{
		mUpdateUrl = url;
		UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.版本升级), LSCManager.GetLS(LSInfo.请更新至最新游戏版本));
		UIStart.instance.popUpPanel.RegisterClickEvent(OpenVersionUpdate);
	}

	/// <summary>
	/// Maps codes 1, 2, 4 and 5 to localized texts. Any other code yields an empty message, which
	/// still ends the entry attempt.
	/// </summary>
	public void ReceiveEnterErrorMsg(int errorMsg)
	{
		string message = string.Empty;
		switch (errorMsg)
		{
		case 1:
			message = LSCManager.GetLS(LSInfo.帐号或密码错误);
			break;
		case 2:
			message = LSCManager.GetLS(LSInfo.登录失败);
			break;
		case 4:
			message = LSCManager.GetLS(LSInfo.该用户被封停_请联系客服);
			break;
		case 5:
			message = LSCManager.GetLS(LSInfo.服务器正在维护中);
			break;
		}
		ReceiveEnterErrorMsg(message);
	}

	/// <summary>
	/// Ends the entry attempt first (FinishState, then ReadyState) and shows the text only while
	/// the start scene is current.
	/// </summary>
	public void ReceiveEnterErrorMsg(string errorMsg)
	{
		ChangeEnterState(ENTER_STATE.FinishState);
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StartScene)
		{
			UIStart.instance.ReceiveEnterError(errorMsg);
		}
	}

	/// <summary>
	/// Sets the disconnect reason to 7 first, so a socket ConfirmExState reached after a login
	/// error does not send the player back to the start scene. Then -1 and -2 count as an expired
	/// session, -3 maps to code 4, -4 to code 1, and anything else to code 2. For example, -3 calls
	/// ReceiveEnterErrorMsg(4), which ends the attempt and shows the fourth-case text.
	/// </summary>
	public void Handle_LoginError(int errorID)
	{
		mDisconnectReason = 7;
		switch (errorID)
		{
		case -1:
		case -2:
			ReceiveSessionExpired();
			break;
		case -3:
			ReceiveEnterErrorMsg(4);
			break;
		case -4:
			ReceiveEnterErrorMsg(1);
			break;
		default:
			ReceiveEnterErrorMsg(2);
			break;
		}
	}

	/// <summary>
	/// Replaces mSessionID with the session from the server reply, passes the user-info JSON to the
	/// channel hook, reports success to the start UI for the current account type, and covers the
	/// screen in black.
	/// </summary>
	public void Handle_Session(C_LogInUserInfo logInUserInfo)
	{
		mSessionID = logInUserInfo.session;
		SetChannelUserInfo(logInUserInfo.userInfoJson);
		UIStart.instance.ReceiveEnterSuccess(mAccountType);
		LoadingManager.Instance.ManualShowBlackScreen();
	}

	/// <summary>
	/// Tells the start UI there is no character and fades the black screen out again.
	/// </summary>
	public void Handle_NoCharRet()
	{
		UIStart.instance.ReceiveNoChar();
		LoadingManager.Instance.ManualBlackScreenFadeOut();
	}

	public void Handle_EnterGameRet()
	{
	}

	/// <summary>
	/// Each login-data packet ORs in its flag, and login succeeds only when the mask equals 1023,
	/// that is, bits 0 through 9 all set. Flags may arrive in any order, and repeats change
	/// nothing. For example, after 1, 2, 4 and so on up to 256 the mask is 511 and the machine
	/// waits for 512. Any higher bit pushes the mask past 1023, so equality cannot hold until the
	/// next reset.
	/// </summary>
	public void Handle_ReceiveLoginData(int flag)
	{
		mLoginDataFlag |= flag;
		if (mLoginDataFlag == 1023)
		{
			ChangeEnterState(ENTER_STATE.LoignSuccessState);
		}
	}

	public void Handle_AAAlertRewardHalf()
	{
	}

	public void Handle_AAAlertRewardNone()
	{
	}

	public void OpenVersionUpdate()
	{
		Application.OpenURL(mUpdateUrl);
	}

	/// <summary>
	/// Starts both watchdogs together: the network timer restarts from zero and the disconnect
	/// reason is cleared.
	/// </summary>
	private void StartNetwork()
	{
		ChangeNetworkState(NETEX_STATE.GoodState);
		ChangeSocketState(SOCKETEX_STATE.GoodState);
	}

	/// <summary>
	/// Time counts only in the three timed states. After 5 s of silence in GoodState a probe is
	/// sent, then up to 8 s is allowed for any reply, then 3 s more. So roughly 16 s with no server
	/// message ends in ConfirmExState and a relogin.
	/// </summary>
	private void NetworkStateUpdate()
	{
		switch (mNetExState)
		{
		case NETEX_STATE.GoodState:
			mNetTimer += Time.deltaTime;
			if (mNetTimer > 5f)
			{
				ChangeNetworkState(NETEX_STATE.FindExState);
			}
			break;
		case NETEX_STATE.FindExState:
			mNetTimer += Time.deltaTime;
			if (mNetTimer > 8f)
			{
				ChangeNetworkState(NETEX_STATE.ThinkExState);
			}
			break;
		case NETEX_STATE.ThinkExState:
			mNetTimer += Time.deltaTime;
			if (mNetTimer > 3f)
			{
				ChangeNetworkState(NETEX_STATE.ConfirmExState);
			}
			break;
		}
	}

	/// <summary>
	/// Each timed state resets mNetTimer on entry, so its threshold counts from that moment, and
	/// FindExState also sends the probe with mServerTestKey. ConfirmExState starts the relogin and
	/// leaves the timer alone, and ResumeNetState chains straight into GoodState.
	/// </summary>
	private void ChangeNetworkState(NETEX_STATE targetState)
	{
		mNetExState = targetState;
		switch (mNetExState)
		{
		case NETEX_STATE.GoodState:
			mNetTimer = 0f;
			break;
		case NETEX_STATE.FindExState:
			mNetTimer = 0f;
			NetSender.instance.SEND_SERVER_TEST(mServerTestKey);
			break;
		case NETEX_STATE.ThinkExState:
			mNetTimer = 0f;
			break;
		case NETEX_STATE.ConfirmExState:
			StartRelogin();
			break;
		case NETEX_STATE.ResumeNetState:
			ChangeNetworkState(NETEX_STATE.GoodState);
			break;
		}
	}

	/// <summary>
	/// ReadyState has no timed branch, so this stops the network watchdog until StartNetwork runs
	/// again.
	/// </summary>
	private void CloseNetworkCheck()
	{
		ChangeNetworkState(NETEX_STATE.ReadyState);
	}

	/// <summary>
	/// After a non-fatal disconnect, SocketExState waits just over one second before confirming;
	/// once in ConfirmExState, nothing further happens per frame.
	/// </summary>
	private void SocketStateUpdate()
	{
		switch (mSocketState)
		{
		case SOCKETEX_STATE.SocketExState:
			mSocketTimer += Time.deltaTime;
			if (mSocketTimer > 1f)
			{
				ChangeSocketState(SOCKETEX_STATE.ConfirmExState);
			}
			break;
		case SOCKETEX_STATE.ConfirmExState:
			break;
		}
	}

	/// <summary>
	/// On ConfirmExState every reason except 7 returns to the start scene, including 0 and unknown
	/// codes. Reason 7, which Handle_LoginError sets, leaves the current scene as it is.
	/// </summary>
	private void ChangeSocketState(SOCKETEX_STATE targetState)
	{
		mSocketState = targetState;
		switch (mSocketState)
		{
		case SOCKETEX_STATE.GoodState:
			mDisconnectReason = 0;
			break;
		case SOCKETEX_STATE.SocketExState:
			mSocketTimer = 0f;
			break;
		case SOCKETEX_STATE.ConfirmExState:
			switch (mDisconnectReason)
			{
			case 1:
				BackToStartScene();
				break;
			case 2:
				BackToStartScene();
				break;
			case 3:
				BackToStartScene();
				break;
			case 4:
				BackToStartScene();
				break;
			case 5:
				BackToStartScene();
				break;
			case 6:
				BackToStartScene();
				break;
			case 7:
				break;
			default:
				BackToStartScene();
				break;
			}
			break;
		}
	}

	/// <summary>
	/// Any server message other than -1 counts as a sign of life. In GoodState it restarts the
	/// 5-second count; in FindExState or ThinkExState it returns the watchdog to GoodState through
	/// ResumeNetState. In other states the message has no effect.
	/// </summary>
	public void ReceiveServerMsg(int msg)
	{
		if (msg == -1)
		{
			return;
		}
		switch (mNetExState)
		{
		case NETEX_STATE.GoodState:
			mNetTimer = 0f;
			break;
		case NETEX_STATE.FindExState:
			ChangeNetworkState(NETEX_STATE.ResumeNetState);
			break;
		case NETEX_STATE.ThinkExState:
			Debug.Log("ReceiveServerMsg NETEX_STATE.ThinkExState");
			ChangeNetworkState(NETEX_STATE.ResumeNetState);
			break;
		}
	}

	/// <summary>
	/// Ignored once the network watchdog has confirmed a failure, since that already started a
	/// relogin. Otherwise the network watchdog stops; reasons 1 to 3 confirm at once, and any other
	/// reason first gets the one-second SocketExState grace.
	/// </summary>
	public void ReceiveServerDisconnected()
	{
		if (mNetExState != NETEX_STATE.ConfirmExState)
		{
			CloseNetworkCheck();
			switch (mDisconnectReason)
			{
			case 1:
			case 2:
			case 3:
				ChangeSocketState(SOCKETEX_STATE.ConfirmExState);
				break;
			default:
				ChangeSocketState(SOCKETEX_STATE.SocketExState);
				break;
			}
		}
	}

	public void ReceiveDisconnectReason(int reason)
	{
		mDisconnectReason = reason;
	}

	/// <summary>
	/// True when either watchdog has confirmed a failure. The socket test depends on enum order, so
	/// ConfirmExState and any value declared after it both count.
	/// </summary>
	public bool CheckNetEx()
	{
		if (mNetExState != NETEX_STATE.ConfirmExState)
		{
			return mSocketState >= SOCKETEX_STATE.ConfirmExState;
		}
		return true;
	}

	public void StartRelogin()
	{
		SetSDKToolTips(isOpen: false);
		LoadingManager.Instance.EnterLoadingScreenAndStartReLogIn();
	}

	public void BackToStartScene()
	{
		SetSDKToolTips(isOpen: false);
		LoadingManager.Instance.BackToStartScene();
	}

	private void ChangeReloginState(RELOGIN_STATE targetState)
	{
		mReloginState = targetState;
		switch (mReloginState)
		{
		case RELOGIN_STATE.ReadyState:
			break;
		case RELOGIN_STATE.ToLoadingState:
			Debug.LogError("ChangeReloginState RELOGIN_STATE.ToLoadingState");
			ChangeReloginState(RELOGIN_STATE.ClearState);
			break;
		case RELOGIN_STATE.ClearState:
			GameDataReset();
			Debug.LogError("ReloginManager.SET_RELOGIN_DATA");
			break;
		}
	}

	public void GameDataReset()
	{
	}

	/// <summary>
	/// Unity also reports the Android back button as Escape, so either one opens the channel's
	/// back-key alert.
	/// </summary>
	private void ReceiveKeyDown()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			SetBackKeyDown();
		}
	}

	/// <summary>
	/// The first call stores true, and every later call returns that cached value.
	/// </summary>
	private bool ChannelInitCheck()
	{
		if (isChannelInitCheck)
		{
			return isChannelInitValue;
		}
		isChannelInitCheck = true;
		isChannelInitValue = true;
		return isChannelInitValue;
	}

	/// <summary>
	/// Starts TalkingData analytics with the bundle identifier before the channel init hooks run.
	/// </summary>
	private void ChannelInit()
	{
		TalkingDataGA.OnStart("TALKINGDATA_APP_ID", GameDefine.BUNDLE_IDENTIFIER);
		SetChannelInit();
		SetChannelDebug();
	}

	/// <summary>
	/// Saves the goods details for ChannelPay and asks the server to create an order for goodsID.
	/// The payment continues only when ReceiveChannelPayOrder delivers the order ID.
	/// </summary>
	public void StartToPay(int goodsID, float goodsP, double inputVirtualCurrencyAmount, string goodsN)
	{
		RMB_GoodsID = goodsID;
		goodsPrice = goodsP;
		virtualCurrencyAmount = inputVirtualCurrencyAmount;
		goodsName = goodsN;
		NetSender.instance.SEND_ORDER_CREATE(goodsID, 1);
	}

	/// <summary>
	/// goodsID / 10000 selects the category. For category 2, the remainder indexes the month-card
	/// table and replaces the saved price, amount and name; for example, 20003 reads
	/// monthCardConfigDic[3], and a missing key throws KeyNotFoundException. Category 1 and all
	/// other values keep what StartToPay saved. The charge request is then reported to TalkingData
	/// and the purchase is handed to the channel.
	/// </summary>
	public void ChannelPay(string orderID, int goodsID)
	{
		Debug.Log("ChannelPay OrderID = " + orderID + " goodsID = " + goodsID);
		switch (goodsID / 10000)
		{
		case 1:
			break;
		case 2:
		{
			RechargeConfigManager.MonthCardConfig monthCardConfig = RechargeConfigManager.monthCardConfigDic[goodsID % 10000];
			goodsPrice = monthCardConfig.price;
			virtualCurrencyAmount = monthCardConfig.rewardRightNow;
			goodsName = monthCardConfig.name;
			break;
		}
		}
		string msg = string.Empty;
		TDGAVirtualCurrency.OnChargeRequest(orderID, goodsName, goodsPrice, string.Empty, virtualCurrencyAmount, string.Empty);
		PurchaseGoods(orderID, goodsID, goodsName, goodsPrice, GameData.Instance.playerInfo.ID, GameData.Instance.playerInfo.Name, GameDefine.SERVER_ID, msg);
	}

	/// <summary>
	/// Most purchase callbacks, whether they report success, failure or cancel, end here; it only
	/// hides the waiting panel.
	/// </summary>
	private void EndPay()
	{
		LeaveWaitServerPanel();
	}

	public void ChannelConsumeGoods(int goodID)
	{
		ConsumeGoods(goodID);
	}

	public void ChannelFinsihPurchase(string billID)
	{
		FinsihPurchase(billID);
	}

	public bool CheckShowPay()
	{
		return true;
	}

	/// <summary>
	/// Receives the server's order ID, keeps it for the receipt callbacks, and continues the
	/// payment for the goods that StartToPay saved.
	/// </summary>
	public void ReceiveChannelPayOrder(string order)
	{
		mPurchaseOrderID = order;
		ChannelPay(order, RMB_GoodsID);
	}

	public void StartToBind(string msg)
	{
	}

	public void StartToBind()
	{
		SetChannelBind();
	}

	public bool CheckShowBind()
	{
		return false;
	}

	public void StartToShare()
	{
	}

	public bool CheckShowShare()
	{
		return false;
	}

	public bool CheckShowCanShare()
	{
		return false;
	}

	/// <summary>
	/// The action stays stored after it runs, so each later confirm callback runs it again until
	/// StartToAlert replaces it.
	/// </summary>
	public void StartToAlert(string tips, Action confirmAcion)
	{
		mConfirmAction = confirmAcion;
		ChannelShowAlert(tips);
	}

	private void DoAlertConfirmAction()
	{
		if (mConfirmAction != null)
		{
			mConfirmAction();
		}
	}

	private void SetChannelInit()
	{
	}

	private void SetChannelDebug()
	{
	}

	/// <summary>
	/// StartToEnter, ReceiveSessionExpired and BD91_InitEvent all request a channel login through
	/// this method.
	/// </summary>
	private void SetChannelLogin()
	{
        ChannelDRANELIA.Login();
    }

	private void SetChannelUserInfo(string userInfo)
	{
	}

	public void SetSDKToolTips(bool isOpen)
	{
	}

	/// <summary>
	/// Hides the waiting panel before calling the channel, and forwards only the server ID text and
	/// the goods ID.
	/// </summary>
	private void PurchaseGoods(string orderID, int goodsID, string goodsName, float goodsPrice, int userID, string userName, int serverID, string msg)
	{
		LeaveWaitServerPanel();
		ChannelDRANELIA.PurchaseGoods(serverID.ToString() , goodsID);
    }

	private void SetChannelPlayerInfo()
	{
	}

	/// <summary>
	/// Escape-key handler that asks the channel to show its back-key alert.
	/// </summary>
	private void SetBackKeyDown()
	{
		ChannelDRANELIA.ShowKeyBackAlert();
    }

	private void ConsumeGoods(int goodID)
	{
	}

	private void FinsihPurchase(string billID)
	{
	}

	private void QueryPurchase()
	{
	}

	private void QueryPrice()
	{
	}

	private void SetChannelBind()
	{
	}

	private bool ChannelShareCheck()
	{
		return false;
	}

	private void ChannelShowAlert(string tips)
	{
	}

    public void ChannelExitGame()
    {
    } 

	private void SetChargeRequest(string orderID, string iapID, int goodsID)
	{
		Debug.LogError("TDGAVirtualCurrency.OnChargeRequest not implemented");
	}

	/// <summary>
	/// Reports the order ID to TalkingData as a completed charge.
	/// </summary>
	private void SetChargeSuccess(string orderID)
	{
		TDGAVirtualCurrency.OnChargeSuccess(orderID);
	}

	private string GetChannelSessionID()
	{
		return string.Empty;
	}

	private string GetChannelUserName()
	{
		return string.Empty;
	}

	/// <summary>
	/// StartToEnter(int) checks this flag; channel login callbacks set it, and most logout
	/// callbacks clear it.
	/// </summary>
	public bool GetChannelIsLogined()
	{
		return mIsSDKLogin;
	}

	/// <summary>
	/// Stores the token as the session only; the login flag is unchanged.
	/// </summary>
	public void QH360_LoginEvent(string accessToken)
	{
		mSessionID = accessToken;
	}

	public void QH360_PayForCoinResult(string result)
	{
		EndPay();
	}

	public void QH360_KeyBackEvent()
	{
	}

	public void QH360_KeyBackConfirm()
	{
		DoAlertConfirmAction();
	}

	public void QH360_AntiAddictionQueryResult(string result)
	{
	}

	/// <summary>
	/// Expects "name|session": for example, "u1|abc" sets mUserName to u1 and mSessionID to abc. A
	/// message with no '|' throws IndexOutOfRangeException after the name has been stored. This
	/// callback does not set mIsSDKLogin, and most later *_LoginEvent methods parse the same
	/// two-field format.
	/// </summary>
	public void XY_LoginEvent(string msg)
	{
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void XY_LogoutEvent()
	{
		BackToStartScene();
	}

	public void XY_PurchaseCancel()
	{
		EndPay();
	}

	public void XY_PurchaseSuccess()
	{
		EndPay();
	}

	public void XY_PurchaseFailed()
	{
		EndPay();
	}

	public void XY_KeyBackEvent()
	{
	}

	public void XY_KeyBackConfirm()
	{
		DoAlertConfirmAction();
	}

	/// <summary>
	/// As soon as this channel reports init, a login is requested.
	/// </summary>
	public void BD91_InitEvent()
	{
		SetChannelLogin();
	}

	public void BD91_LoginEvent(string msg)
	{
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		mIsSDKLogin = true;
	}

	/// <summary>
	/// Pushes the new name and session into NetworkSys before the relogin starts, because this path
	/// never goes through StartToEnter(int).
	/// </summary>
	public void BD91_ReLoginSuccess(string msg)
	{
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		mIsSDKLogin = true;
		NetworkSys.instance.SetAccountPassword(mAccountType, mAccount, mPassword, mUserName, mUserType, mSessionID, mExtraStr);
		StartRelogin();
	}

	public void BD91_ReLoginFailed()
	{
		BackToStartScene();
	}

	/// <summary>
	/// A result code of "0" also returns to the start scene; any other code only hides the waiting
	/// panel.
	/// </summary>
	public void BD91_PurchaseCancel(string resultCode)
	{
		EndPay();
		if (resultCode == "0")
		{
			BackToStartScene();
		}
	}

	public void BD91_PurchaseSuccess()
	{
		EndPay();
	}

	/// <summary>
	/// "0" also clears the login flag, so the next StartToEnter(int) requests a new channel login.
	/// </summary>
	public void BD91_PurchaseFailed(string msg)
	{
		EndPay();
		if (msg == "0")
		{
			mIsSDKLogin = false;
			BackToStartScene();
		}
	}

	public void BD91_KeyBackEvent()
	{
	}

	public void BD91_KeyBackConfirm()
	{
	}

	/// <summary>
	/// The whole message becomes the session and the user name is cleared.
	/// </summary>
	public void UC_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mUserName = string.Empty;
		mSessionID = msg;
	}

	public void UC_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void UC_PurchaseCancel()
	{
		EndPay();
	}

	public void UC_PurchaseSuccess()
	{
		EndPay();
	}

	public void UC_PurchaseFailed()
	{
		EndPay();
	}

	public void XM_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void XM_PurchaseCancel()
	{
		EndPay();
	}

	public void XM_PurchaseSuccess()
	{
		EndPay();
	}

	public void XM_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Reads only the first '|' field as the name and clears the session. It also sets the static
	/// flag, so a GameMain started later restores the logged-in state.
	/// </summary>
	public void LIEB_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mLIEBSDKIsLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = string.Empty;
	}

	/// <summary>
	/// Clears only the static flag, then returns to the start scene.
	/// </summary>
	public void LIEB_LogoutEvent()
	{
		mLIEBSDKIsLogin = false;
		BackToStartScene();
	}

	public void ReturnToStartScene()
	{
		BackToStartScene();
	}

	public void LIEB_PurchaseSuccess()
	{
		EndPay();
	}

	public void LIEB_PurchaseFailed()
	{
		EndPay();
	}

	public void MMY_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void MMY_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void MMY_PurchaseSuccess()
	{
		EndPay();
	}

	public void MMY_PurchaseFailed()
	{
		EndPay();
	}

	public void CC_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void CC_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void CC_PurchaseCancel()
	{
		EndPay();
	}

	public void CC_PurchaseSuccess()
	{
		EndPay();
	}

	public void CC_PurchaseFailed()
	{
		EndPay();
	}

	public void XW_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		Debug.Log(mUserName);
	}

	public void XW_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void XW_PurchaseSuccess()
	{
		EndPay();
	}

	public void XW_PurchaseFailed()
	{
		EndPay();
	}

	public void XW_PurchaseCancel()
	{
		EndPay();
	}

	/// <summary>
	/// The whole message becomes the user name; the session is left as it was.
	/// </summary>
	public void SW_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mUserName = msg;
	}

	public void SW_Logout()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void SW_PurchaseSuccess()
	{
		EndPay();
	}

	public void SW_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Only the first field is used: it becomes the user name and ChannelJZ.uID, and the session is
	/// untouched.
	/// </summary>
	public void JZ_LoginEvent(string msg)
	{
		Debug.Log(msg);
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		ChannelJZ.uID = array[0];
	}

	public void JZ_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void JZ_PurchaseCancel()
	{
		EndPay();
	}

	public void JZ_PurchaseSuccess()
	{
		EndPay();
	}

	public void JZ_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Sets the session only; neither the user name nor the login flag changes.
	/// </summary>
	public void HW_LoginEvent(string msg)
	{
		mSessionID = msg;
	}

	public void HW_LogoutEvent()
	{
		BackToStartScene();
	}

	public void HW_PurchaseCancel()
	{
		EndPay();
	}

	public void HW_PurchaseSuccess()
	{
		EndPay();
	}

	public void HW_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Also copies the user name into ChannelJL.playerID.
	/// </summary>
	public void JL_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		ChannelJL.playerID = mUserName;
	}

	public void JL_PurchaseCancel()
	{
		EndPay();
	}

	public void JL_PurchaseSuccess()
	{
		EndPay();
	}

	public void JL_PurchaseFailed()
	{
		EndPay();
	}

	public void LX_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mUserName = string.Empty;
		mSessionID = msg;
	}

	public void LX_PurchaseCancel()
	{
		EndPay();
	}

	public void LX_PurchaseSuccess()
	{
		EndPay();
	}

	public void LX_PurchaseFailed()
	{
		EndPay();
	}

	public void OPPO_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void OPPO_LoginError(string msg)
	{
		UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.登陆失败), msg);
	}

	public void OPPO_PurchaseCancel()
	{
		EndPay();
	}

	public void OPPO_PurchaseSuccess()
	{
		EndPay();
	}

	public void OPPO_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Splits on the "{}" delimiter into at least six fields: user type, extra string, access token
	/// (also used as the session), pay token, pf and pfKey. User type "1" sets THIRD_PARTY_ID to 18
	/// and "2" sets it to 16; any other value leaves it unchanged. On the start scene the UI is
	/// told the SDK login finished.
	/// </summary>
	public void YYB_LoginEvent(string msg)
	{
		string[] array = Regex.Split(msg, "{}", RegexOptions.None);
		mIsSDKLogin = true;
		mUserType = array[0];
		mExtraStr = array[1];
		mAccessToken = (mSessionID = array[2]);
		mPayToken = array[3];
		mPf = array[4];
		mPfKey = array[5];
		if (!(mUserType == "1"))
		{
			if (mUserType == "2")
			{
				GameDefine.THIRD_PARTY_ID = 16;
			}
		}
		else
		{
			GameDefine.THIRD_PARTY_ID = 18;
		}
		if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StartScene)
		{
			UIStart.instance.ReceiveSDKLoginOK();
		}
	}

	/// <summary>
	/// Same parsing and THIRD_PARTY_ID choice as YYB_LoginEvent, but without setting the login flag
	/// or notifying the UI.
	/// </summary>
	public void YYB_RecoverSDKInfo(string msg)
	{
		string[] array = Regex.Split(msg, "{}", RegexOptions.None);
		mUserType = array[0];
		mExtraStr = array[1];
		mAccessToken = (mSessionID = array[2]);
		mPayToken = array[3];
		mPf = array[4];
		mPfKey = array[5];
		if (!(mUserType == "1"))
		{
			if (mUserType == "2")
			{
				GameDefine.THIRD_PARTY_ID = 16;
			}
		}
		else
		{
			GameDefine.THIRD_PARTY_ID = 18;
		}
	}

	public void YYB_PurchaseCancel()
	{
		EndPay();
	}

	/// <summary>
	/// Needs seven "{}" fields. The first is the pay type, and the other six are forwarded in order
	/// together with a literal "1" and the stored server order ID. With fewer fields,
	/// IndexOutOfRangeException is thrown before anything is sent or EndPay runs.
	/// </summary>
	public void YYB_PurchaseSuccess(string msg)
	{
		string[] array = Regex.Split(msg, "{}", RegexOptions.None);
		string payType = array[0];
		string param1 = array[1];
		string param2 = array[2];
		string param3 = array[3];
		string param4 = array[4];
		string param5 = array[5];
		string param6 = array[6];
		NetSender.instance.SEND_YYB_PAY_M(param1, param2, param3, param4, param5, param6, "1", payType, mPurchaseOrderID);
		EndPay();
	}

	public void YYB_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Also copies the user name into ChannelMZ.mUID.
	/// </summary>
	public void MZ_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		ChannelMZ.mUID = mUserName;
	}

	public void MZ_LoginError(string msg)
	{
		UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.登陆失败), msg);
	}

	public void MZ_PurchaseCancel()
	{
		EndPay();
	}

	public void MZ_PurchaseSuccess()
	{
		EndPay();
	}

	public void MZ_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// The whole message becomes the session; the user name is untouched.
	/// </summary>
	public void VIVO_LoginEvent(string msg)
	{
		mSessionID = msg;
		mIsSDKLogin = true;
	}

	public void VIVO_PurchaseSuccess()
	{
		EndPay();
	}

	public void VIVO_PurchaseFailed()
	{
		EndPay();
	}

	public void WDJ_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void WDJ_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void WDJ_PurchaseCancel()
	{
		EndPay();
	}

	public void WDJ_PurchaseSuccess()
	{
		EndPay();
	}

	public void WDJ_PurchaseFailed()
	{
		EndPay();
	}

	public void KP_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mSessionID = msg;
	}

	public void KP_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void KP_PurchaseCancel()
	{
		EndPay();
	}

	public void KP_PurchaseSuccess()
	{
		EndPay();
	}

	public void KP_PurchaseFailed()
	{
		EndPay();
	}

	public void MYY_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void MYY_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void MYY_PurchaseCancel()
	{
		EndPay();
	}

	public void MYY_PurchaseSuccess()
	{
		EndPay();
	}

	public void MYY_PurchaseFailed()
	{
		EndPay();
	}

	public void PAPA_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void PAPA_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void PAPA_PurchaseCancel()
	{
		EndPay();
	}

	public void PAPA_PurchaseSuccess()
	{
		EndPay();
	}

	public void PAPA_PurchaseFailed()
	{
		EndPay();
	}

	public void SAYPLAY_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void SAYPLAY_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void SAYPLAY_PurchaseEnd()
	{
		EndPay();
	}

	public void SY07073_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void SY07073_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void SY07073_PurchaseCancel()
	{
		EndPay();
	}

	public void SY07073_PurchaseSuccess()
	{
		EndPay();
	}

	public void SY07073_PurchaseFailed()
	{
		EndPay();
	}

	public void IQIYI_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void IQIYI_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void IQIYI_PurchaseCancel()
	{
		EndPay();
	}

	public void IQIYI_PurchaseSuccess()
	{
		EndPay();
	}

	public void IQIYI_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Parses name and session but does not set the login flag.
	/// </summary>
	public void YYH_LoginEvent(string msg)
	{
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void YYH_LogoutEvent()
	{
		BackToStartScene();
	}

	public void YYH_PurchaseCancel()
	{
		EndPay();
	}

	public void YYH_PurchaseSuccess()
	{
		EndPay();
	}

	public void YYH_PurchaseFailed()
	{
		EndPay();
	}

	public void DL_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void DL_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void DL_PurchaseCancel()
	{
		EndPay();
	}

	public void DL_PurchaseSuccess()
	{
		EndPay();
	}

	public void DL_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Name and session are always refreshed. Only the first event while logged out sets the flag
	/// and, on the start scene, presses the enter button for the player; later events change
	/// nothing else.
	/// </summary>
	public void PYW_LoginEvent(string msg)
	{
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		if (!mIsSDKLogin)
		{
			mIsSDKLogin = true;
			if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StartScene)
			{
				UIStart.instance.loginPartPanel.OnEnterBtnClick();
			}
		}
	}

	public void PYW_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void PYW_PurchaseSuccess()
	{
		EndPay();
	}

	public void PYW_PurchaseFailed()
	{
		EndPay();
	}

	public void GuoPan_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void GuoPan_PurchaseSuccess()
	{
		EndPay();
	}

	public void GuoPan_PurchaseFailed()
	{
		EndPay();
	}

	public void TT_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void TT_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void TT_PurchaseEnd()
	{
		EndPay();
	}

	public void YSHY_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void YSHY_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void YSHY_PurchaseCancel()
	{
		EndPay();
	}

	public void YSHY_PurchaseSuccess()
	{
		EndPay();
	}

	public void YSHY_PurchaseFailed()
	{
		EndPay();
	}

	public void ITOOLS_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void ITOOLS_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void ITOOLS_PurchaseCancel()
	{
		EndPay();
	}

	public void ITOOLS_PurchaseSuccess()
	{
		EndPay();
	}

	public void ITOOLS_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// The whole message becomes the user name and the session is cleared.
	/// </summary>
	public void DY_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mUserName = msg;
		mSessionID = string.Empty;
	}

	public void DY_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void DY_PurchaseCancel()
	{
		EndPay();
	}

	public void DY_PurchaseSuccess()
	{
		EndPay();
	}

	public void DY_PurchaseFailed()
	{
		EndPay();
	}

	public void GFan_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void GFan_PurchaseSuccess()
	{
		EndPay();
	}

	public void GFan_PurchaseFailed()
	{
		EndPay();
	}

	public void HM_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void HM_Logout()
	{
		mIsSDKLogin = false;
		instance.BackToStartScene();
	}

	/// <summary>
	/// Sets the login flag without touching the name or session.
	/// </summary>
	public void HM_AlreadyLogin()
	{
		mIsSDKLogin = true;
	}

	public void HM_PurchaseSuccess()
	{
		EndPay();
	}

	public void HM_PurchaseFailed()
	{
		EndPay();
	}

	public void LL_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mUserName = string.Empty;
		mSessionID = msg;
	}

	public void LL_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void LL_PurchaseCancel()
	{
		EndPay();
	}

	public void LL_PurchaseSuccess()
	{
		EndPay();
	}

	public void LL_PurchaseFailed()
	{
		EndPay();
	}

	public void KAOPU_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void KAOPU_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void KAOPU_PurchaseCancel()
	{
		EndPay();
	}

	public void KAOPU_PurchaseSuccess()
	{
		EndPay();
	}

	public void KAOPU_PurchaseFailed()
	{
		EndPay();
	}

	public void QS_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mUserName = msg;
		mSessionID = string.Empty;
	}

	public void QS_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void QS_PurchaseCancel()
	{
		EndPay();
	}

	public void QS_PurchaseSuccess()
	{
		EndPay();
	}

	public void QS_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Reads the same flag as GetChannelIsLogined.
	/// </summary>
	public bool GetIsLogIn()
	{
		return mIsSDKLogin;
	}

	/// <summary>
	/// Reads the first and third '|' fields, so it needs at least three; for example, "u1|x|s9"
	/// gives name u1 and session s9, and the middle field is ignored. Like LIEB, it also sets the
	/// static flag.
	/// </summary>
	public void Quick_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mLIEBSDKIsLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[2];
	}

	public void Quick_LogoutEvent()
	{
		mIsSDKLogin = false;
		mLIEBSDKIsLogin = false;
		BackToStartScene();
	}

	public void Quick_PurchaseCancel()
	{
		EndPay();
	}

	public void Quick_PurchaseSuccess()
	{
		EndPay();
	}

	public void Quick_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// The whole message becomes the user name; the session is left as it was.
	/// </summary>
	public void CB_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mUserName = msg;
	}

	public void CB_Logout()
	{
		mIsSDKLogin = false;
		instance.BackToStartScene();
	}

	public void CB_PurchaseSuccess()
	{
		EndPay();
	}

	public void CB_PurchaseFailed()
	{
		EndPay();
	}

	public void DTHA_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void DTHA_PurchaseSuccess()
	{
		EndPay();
	}

	public void DTHA_PurchaseFailed()
	{
		EndPay();
	}

	public void FY6071_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void FY6071_PurchaseSuccess()
	{
		EndPay();
	}

	public void FY6071_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Also copies the user name into ChannelNubia.uID.
	/// </summary>
	public void NUBIA_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		ChannelNubia.uID = mUserName;
	}

	public void NUBIA_PurchaseSuccess()
	{
		EndPay();
	}

	public void NUBIA_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Takes the first field as the name and clears the session.
	/// </summary>
	public void TWMC_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = string.Empty;
	}

	public void TWMC_LogoutEvent()
	{
		mIsSDKLogin = false;
		instance.BackToStartScene();
	}

	public void TWMC_PurchaseSuccess()
	{
		EndPay();
	}

	public void TWMC_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// The whole message becomes the user name and the session is cleared; StartToEnter(int) later
	/// sets the session to the server ID's text.
	/// </summary>
	public void DRANELIA_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		mUserName = msg;
		mSessionID = string.Empty;
	}

	public void PAW_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void PAW_PurchaseSuccess()
	{
		EndPay();
	}

	public void PAW_PurchaseCancel()
	{
		EndPay();
	}

	public void PJ_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void PJ_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void PJ_PurchaseSuccess()
	{
		EndPay();
	}

	public void PJ_PurchaseCancel()
	{
		EndPay();
	}

	public void PJ_PurchaseFailed()
	{
		EndPay();
	}

	public void APPLE_CannelPurchase()
	{
		EndPay();
	}

	/// <summary>
	/// Expects four '|' fields: state, IAP ID, receipt and order ID. A non-numeric state makes
	/// int.Parse throw before anything is sent. Validation type 1 is sent with both order IDs, then
	/// the receipt goes to BillManager under "orderID|mPurchaseOrderID"; for example, order A1 with
	/// stored S9 gives key "A1|S9".
	/// </summary>
	public void APPLE_FinishedPurchase(string msg)
	{
		string[] array = msg.Split('|');
		int state = int.Parse(array[0]);
		string iapID = array[1];
		string receipt = array[2];
		string orderID = array[3];
		NetSender.instance.SEND_RECEIPT_VALIDATING(1, orderID, mPurchaseOrderID, string.Empty);
		EndPay();
		BillManager.ReceiveBill(receipt, orderID + "|" + mPurchaseOrderID);
	}

	public void APPLE_ReceiveGoodsPrice(string msg)
	{
	}

	public void IOS_TAIWAN_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void IOS_TAIWAN_Logout()
	{
		mIsSDKLogin = false;
		instance.BackToStartScene();
	}

	public void IOS_TAIWAN_PurchaseSuccess()
	{
		EndPay();
	}

	public void IOS_TAIWAN_PurchaseFailed()
	{
		EndPay();
	}

	public void IOS_TAIWAN_PurchaseCancel()
	{
		EndPay();
	}

	/// <summary>
	/// Takes only the name; the session keeps its earlier value.
	/// </summary>
	public void IOS_BD91_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
	}

	public void IOS_XY_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void IOS_XY_LogoutEvent(string msg)
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void IOS_XY_PurchaseCancel()
	{
		EndPay();
	}

	public void IOS_XY_PurchaseSuccess()
	{
		EndPay();
	}

	public void IOS_XY_PurchaseFailed()
	{
		EndPay();
	}

	public void SFT_PurchaseCancel()
	{
		EndPay();
	}

	public void SFT_PurchaseSuccess()
	{
		EndPay();
	}

	public void SFT_PurchaseFailed()
	{
		EndPay();
	}

	public void AB_PurchaseCancel()
	{
		EndPay();
	}

	public void AB_PurchaseSuccess()
	{
		EndPay();
	}

	public void AB_PurchaseFailed()
	{
		EndPay();
	}

	public void ANZHI_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void ANZHI_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	/// <summary>
	/// Expects "name|session|userType". The flag is set last, so a message that is too short throws
	/// before login is marked.
	/// </summary>
	public void GP_LoginEvent(string msg)
	{
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		mUserType = array[2];
		mIsSDKLogin = true;
	}

	/// <summary>
	/// Refreshes name, session and user type without changing the login flag.
	/// </summary>
	public void GP_BindEvent(string msg)
	{
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
		mUserType = array[2];
	}

	public void GP_CannelPurchase()
	{
		EndPay();
	}

	/// <summary>
	/// Expects six "{}" fields: three receipt parts, order ID, IAP ID and a numeric goods ID. A
	/// non-numeric goods ID makes int.Parse throw before anything is reported. The order is
	/// reported to TalkingData, then the three receipt parts are sent for validation with type 2.
	/// </summary>
	public void GP_FinishedPurchase(string msg)
	{
		string[] array = Regex.Split(msg, "{}", RegexOptions.None);
		string receiptField1 = array[0];
		string receiptField2 = array[1];
		string receiptField3 = array[2];
		string orderID = array[3];
		string iapID = array[4];
		int goodsID = int.Parse(array[5]);
		SetChargeRequest(orderID, iapID, goodsID);
		SetChargeSuccess(orderID);
		NetSender.instance.SEND_RECEIPT_VALIDATING(2, receiptField1, receiptField2, receiptField3);
		EndPay();
	}

	public void GP_ReceiveGoodsPrice(string msg)
	{
		string[] array = msg.Split('|');
	}

	public void GP_KeyBackConfirm()
	{
		DoAlertConfirmAction();
	}

	public void IOSQuick_LoginEvent(string msg)
	{
		mIsSDKLogin = true;
		string[] array = msg.Split('|');
		mUserName = array[0];
		mSessionID = array[1];
	}

	public void IOSQuick_LogoutEvent()
	{
		mIsSDKLogin = false;
		BackToStartScene();
	}

	public void IOSQuick_PurchaseCancel()
	{
		EndPay();
	}

	public void IOSQuick_PurchaseSuccess()
	{
		EndPay();
	}

	public void IOSQuick_PurchaseFailed()
	{
		EndPay();
	}

	/// <summary>
	/// Shows the waiting panel on every scene root that currently exists, so both appear if both
	/// the main and battle scenes are loaded.
	/// </summary>
	public void EnterWaitServerPanel()
	{
		if (LoadingManager.Instance.mainSceneGO != null)
		{
			LoadingManager.Instance.mainSceneGO.GetComponent<UIMain>().waitingServerPanel.GetComponent<WaitingServerPanel>().Show();
		}
		if (LoadingManager.Instance.battleSceneGO != null)
		{
			LoadingManager.Instance.battleSceneGO.GetComponent<BattleManager>().waitingServerPanel.GetComponent<WaitingServerPanel>().Show();
		}
	}

	/// <summary>
	/// PurchaseGoods and EndPay call this; any scene root that is null is skipped.
	/// </summary>
	public void LeaveWaitServerPanel()
	{
		if (LoadingManager.Instance.mainSceneGO != null)
		{
			LoadingManager.Instance.mainSceneGO.GetComponent<UIMain>().waitingServerPanel.GetComponent<WaitingServerPanel>().Hide();
		}
		if (LoadingManager.Instance.battleSceneGO != null)
		{
			LoadingManager.Instance.battleSceneGO.GetComponent<BattleManager>().waitingServerPanel.GetComponent<WaitingServerPanel>().Hide();
		}
	}

	/// <summary>
	/// Passes the value straight to NGUI's global sound volume, unlike music, which is reduced to
	/// on or off.
	/// </summary>
	public void ApplySEVolume()
	{
		NGUITools.soundVolume = SEVolume;
	}

	/// <summary>
	/// Any nonzero MusicVolume sets the fixed level 0.2 and zero mutes, so the setting acts as on
	/// or off; for example, 0.5 and 1 both give 0.2.
	/// </summary>
	public void ApplyMusicVolume()
	{
		if (MusicVolume != 0f)
		{
			bgmAudioSource.volume = 0.2f;
		}
		else
		{
			bgmAudioSource.volume = 0f;
		}
	}

	/// <summary>
	/// recentUsingMainSceneBGM starts true, so the first call here does nothing and the source's
	/// current clip keeps playing. A switch reassigns the clip and restarts playback from its
	/// beginning.
	/// </summary>
	public void ShiftToMainBGM()
	{
		if (!recentUsingMainSceneBGM)
		{
			recentUsingMainSceneBGM = true;
			bgmAudioSource.clip = audioClipForMainScene;
			bgmAudioSource.Play();
		}
	}

	public void ShiftToBattleBGM()
	{
		if (recentUsingMainSceneBGM)
		{
			recentUsingMainSceneBGM = false;
			bgmAudioSource.clip = audioClipForBattleScene;
			bgmAudioSource.Play();
		}
	}
}
