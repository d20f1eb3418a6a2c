/*
 * Runs the login scene's UI flow. Start loads the saved account, password and used-server list
 * from PlayerPrefs, then enters the loading state, which asks NetworkSys to start the login
 * manager. The public Receive methods are the entry points for later results: they switch panels,
 * show pop-ups and persist credentials. The current UIState decides which panel reacts, and fields
 * keep the credentials and chosen server between calls so ReceiveEnterSuccess can save what
 * ReceiveEnterGame used.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UIStart : MonoBehaviour 
{
	private static UIStart sInstance;
	
	public LoginPartPanel loginPartPanel;
	public ServerPartPanel serverPartPanel;
	public GameObject loadingPartPanel;
	public CreateCharPanel createCharPanel;
	public GeneralPopUpPanel popUpPanel;
	public AccountPartPanel accountPartPanel;
	public BindingPartPanel bindingPartPanel;
	public RegisterPartPanel registerPartPanel;
	public NoticePartPanel noticePartPanel;
	public WaitingServerPanel waitingServerPanel;
	public ChangePasswordPartPanel changePasswordPanel;
	
	private enum UIState
	{
		EmptyState,
		LoadingState,
		LoginState,
		ServerState,
		EnterState,
		CreateCharState,
	}

	/// <summary>
	/// Account kind code: Start sets 3, visitor logout sets 0, set-account and binding set 2, and
	/// ReceiveEnterSuccess takes whatever value it is given.
	/// </summary>
	private int mAccountType;
	private string mAccount;
	private string mPassword;

	private UIState mUIState;

	/// <summary>
	/// Colon-separated server IDs, most recent first, each followed by a colon, such as "3:5:".
	/// </summary>
	private string mUsedServers;
	
	private List<SERVER_DATA> mServerList;
	private string mNotice;
	private int mSelectedServerID;

	public static UIStart instance
	{
		get
		{
			return sInstance;
		}
	}

	/// <summary>
	/// Set in Awake, which runs before any Start, so other components can reach instance from their
	/// own Start. A later instance replaces it.
	/// </summary>
	private void Awake()
	{
		sInstance = this;
	}

	void Start () 
	{
		mAccountType = 3;
		// When no key is saved, these fall back to the fields' current, still unassigned values.
		mAccount = PlayerPrefs.GetString("Account", mAccount);
		mPassword = PlayerPrefs.GetString("Password", mPassword);
		mUsedServers = PlayerPrefs.GetString("Servers", string.Empty);

		ChangeUIState(UIState.LoadingState);
	}

	/// <summary>
	/// Only the loading and server states do any work here; the other states just record mUIState.
	/// </summary>
	void ChangeUIState(UIState targetState )
	{
		mUIState = targetState;
		
		switch(targetState)
		{
			case UIState.LoadingState:
				StartLoginManager();
			break;
			case UIState.LoginState:
			break;
			case UIState.ServerState:
				serverPartPanel.gameObject.SetActive(true);
				
				// Uses the list cached by ReceiveServersOK, so opening the server list before
				// servers arrive passes whatever the field holds.
				serverPartPanel.Init(mServerList, mUsedServers);
				break;
			case UIState.EnterState:
				break;
			case UIState.CreateCharState:
				break;
		}
	}
	
	public void StartLoginManager()
	{
		NetworkSys.instance.StartLoginManager();
	}
	
	/// <summary>
	/// The waiting panel is shown and hidden only while the current scene is StartScene; in other
	/// scenes both calls do nothing.
	/// </summary>
	public void StartWaitForServer()
	{
		if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StartScene)
		{
			waitingServerPanel.Show();
		}
	}
	
	public void EndWaitForServer()
	{
		if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StartScene)
		{
			waitingServerPanel.Hide();
		}
	}
	
	public void ReceiveOpenAccountPanel()
	{
	}
	
	public void ReceiveOpenServerList()
	{
		ChangeUIState(UIState.ServerState);
	}
	
	public void ReceiveEnterGame(int serverID)
	{
		// Code 0, set by visitor logout, is sent to GameMain as 1.
		if(mAccountType == 0)
		{
			mAccountType = 1;
		}
		
		GameMain.instance.SetLoginInfo(mAccountType, mAccount, mPassword);

		// Stored before entering so ReceiveEnterSuccess can move this server to the front of the
		// used list.
		mSelectedServerID = serverID;
		if(GameMain.instance.StartToEnter(serverID))
		{
			StartWaitForServer();
		}
	}
	
	public void ReceiveLoginError(string errorMsg)
	{
		popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), errorMsg);
		// Confirming the pop-up restarts the login manager, which retries the login.
		popUpPanel.RegisterClickEvent(StartLoginManager);
	}
	
	public void ReceiveCreateChar(string userName, bool isMale)
	{
		// Names of 2 to 8 characters pass this check, so "A" or a 9-character name is rejected.
		// The checks run in order: length, word filter, then emoji. Only a name that passes all
		// three is sent.
		if(userName.Length > 8 || userName.Length < 2)
		{
			popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.玩家名长度限制在3_7));
		}
		else if(KeywordsFilterManager.Instance.ContainIllegalityWords(userName))
		{
			popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.错误), LSCManager.GetLS(LSInfo.您的名字存在敏感字_请重新输入));
			// A filtered name is replaced with a random one from the panel.
			createCharPanel.OnRandomBtnClick();
		}
		else 
		{
			if(!HelperTools.ContainsUsualEmoji(userName))
			{
				StartWaitForServer();
				// The black screen stays up until ReceiveCreateCharError hides it after a failure.
				LoadingManager.Instance.ManualShowBlackScreen();
				NetSender.instance.SEND_CREATECHAR(userName, isMale);
			}
			else
			{
				popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.错误), LSCManager.GetLS(LSInfo.输入信息中包含无法识别内容请重新输入));
			}
		}
	}

	public void ReceiveLogoutVistor()
	{
		mAccountType = 0;
		PlayerPrefs.SetInt("AccountType",mAccountType);
		loginPartPanel.ReceiveLogoutVistor();
	}

	public void ReceiveSetAccountOK(string account, string password)
	{
		mAccountType = 2;
		mAccount = account;
		mPassword = password;

		loginPartPanel.ReceiveSetAccount(account, password);

		PlayerPrefs.SetString("Account", mAccount);
		PlayerPrefs.SetString("Password", mPassword);
		PlayerPrefs.SetInt("AccountType", 2);
	}

	public void ReceiveBindingSuccess(string account, string password)
	{
		mAccountType = 2;
		mAccount = account;
		mPassword = password;

		PlayerPrefs.SetString("Account", mAccount);
		PlayerPrefs.SetString("Password", mPassword);
		PlayerPrefs.SetInt("AccountType",mAccountType);
	}
	
	public void ReceiveChangePWSuccess(string account, string password)
	{
		mAccount = account;
		mPassword = password;
		
		PlayerPrefs.SetString("Account", mAccount);
		PlayerPrefs.SetString("Password", mPassword);
		// Logs in again at once through the login panel, using the new password. The account type
		// is left unchanged.
		UIStart.instance.loginPartPanel.OnLoginBtnClick();
	}
	
	public void ReceiveServersOK(string notice, List<SERVER_DATA> serverList)
	{
		mNotice = notice;
		mServerList = serverList;
		
		// The notice and list are cached in every state. Only the loading state moves on to the
		// login panel; later calls just refresh the cache.
		switch(mUIState)
		{
			case UIState.LoadingState:
				loadingPartPanel.SetActive(false);
				loginPartPanel.gameObject.SetActive(true);
				loginPartPanel.Init(serverList, mUsedServers, mAccountType, mAccount, mPassword);
				// The notice panel opens only for a non-empty notice.
				if(!string.IsNullOrEmpty(mNotice))
				{
					noticePartPanel.EnterPanel(mNotice);	
				}
				ChangeUIState(UIState.LoginState);
				break;
			case UIState.ServerState:
				break;
		}
	}
	
	public void ReceiveNoChar()
	{
		EndWaitForServer();

		loginPartPanel.gameObject.SetActive(false);
		createCharPanel.gameObject.SetActive(true);
		
		createCharPanel.Init();
	}
	
	public void ReceiveCreateCharError(int value)
	{
		
		LoadingManager.Instance.ManualHideBlackScreen();
		
		EndWaitForServer();
		// 0 means the name is already taken. Other values are looked up by absolute value, so -12
		// and 12 give the same message.
		if(value == 0)
		{
			
			popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.玩家名重复));
		}
		else
		{
			string errorCode = ErrorCodeConfigManager.GetErrorCode(UnityEngine.Mathf.Abs(value));			
			popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), errorCode);
		}
	}
	
	public void ReceiveEnterSuccess(int accountType)
	{
		EndWaitForServer();

		mAccountType = accountType;

		PlayerPrefs.SetString("Account", mAccount);
		PlayerPrefs.SetString("Password", mPassword);
		PlayerPrefs.SetInt("AccountType", mAccountType);

			// Builds the most-recent-first list. For example, with server 3 selected and a stored
			// "5:3:7:", the pieces are "5", "3", "7" and a trailing empty piece that fails
			// TryParse. The 3 is skipped because it is already first, giving "3:5:7:".
			List<int> viewSeverList = new List<int>();
			viewSeverList.Add(mSelectedServerID);
			string[] viewServerIDStringList = mUsedServers.Split(':');
			int serverID = 0;
			for(int i = 0; i < viewServerIDStringList.Length; i++)
			{
				if(int.TryParse(viewServerIDStringList[i], out serverID))
				{
					if(mSelectedServerID != serverID)
					{
						viewSeverList.Add(serverID);
					}
				}
			}

			string sidString = string.Empty;
			for(int i = 0; i <viewSeverList.Count; i++)
			{
				sidString += viewSeverList[i]+":";
			}
			
			// Only PlayerPrefs is updated; mUsedServers in memory keeps the older string for the
			// rest of this session.
			PlayerPrefs.SetString("Servers", sidString);
	}
	
	public void ReceiveEnterError(string errorMsg)
	{
		EndWaitForServer();
		
		popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.提示), errorMsg);
	}

	public void ReceiveSDKLoginOK()
	{
		loginPartPanel.ReceiveSDKLoginOK();
	}
}
