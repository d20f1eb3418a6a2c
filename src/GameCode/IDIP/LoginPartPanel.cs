/*
 * Drives the login screen: it picks the server to show, labels the enter button by account type
 * and shows whether credentials are held. Init must run first, because the enter button reads the
 * server it chooses. Later calls from UIStart update the server, the account and the SDK buttons
 * in place. The enter click sends the chosen server ID back to UIStart.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LoginPartPanel : MonoBehaviour
{
	public UILabel LoginTips;

	public UILabel ServerName;

	public UISprite ServerState;

	public GameObject LoginBtn;

	public GameObject LogoutBtn;

	public GameObject QQLoginBtn;

	public GameObject WXLoginBtn;

	public GameObject LoginBtnPic;

	public UILabel LoginBtnTips;

	public UILabel EnterBtnTips;

	private SERVER_DATA mDefalutServer;

	private int mAccountType;

	private string mAccount;

	private string mPassword;

	private bool mIsAccountSet;

	public void Init(List<SERVER_DATA> serverList, string usedServers, int accountType, string account, string password)
	{
		this.mAccountType = accountType;
		this.mAccount = account;
		this.mPassword = password;
		SERVER_DATA server = null;
		// Only the first colon-separated ID is used. For "12:5:3" the panel looks for server 12,
		// and it falls back to serverList[0] if no entry matches or the ID does not parse, so
		// serverList must not be empty.
		if (!string.IsNullOrEmpty(usedServers))
		{
			string[] usedServerIds = usedServers.Split(new char[]
			{
				':'
			});
			int lastServerId = 0;
			if (int.TryParse(usedServerIds[0], out lastServerId))
			{
				// Starting at 1 loses nothing, because index 0 is the fallback anyway; when
				// several entries share the ID, the last one wins.
				for (int i = 1; i < serverList.Count; i++)
				{
					SERVER_DATA serverData = serverList[i];
					if (serverData.ServerID == lastServerId)
					{
						server = serverData;
					}
				}
			}
		}
		if (server == null)
		{
			server = serverList[0];
		}
		this.SetDefaultServer(server);
		this.SetAccountType(this.mAccountType);
		this.SetLoginState();
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void SetDefaultServer(SERVER_DATA sd)
	{
		this.mDefalutServer = sd;
		this.ServerName.text = sd.ServerName;
		// Statuses not listed here leave the previous sprite in place.
		switch (sd.ServerStatus)
		{
		case SERVER_STATUS.Full:
			this.ServerState.spriteName = "Label1";
			break;
		case SERVER_STATUS.New:
			this.ServerState.spriteName = "Label2";
			break;
		case SERVER_STATUS.Notice:
		case SERVER_STATUS.MaitainanceAndNeedToPopUpNotice:
		case SERVER_STATUS.MaitainanceAndNeedToPopUpNotice2:
			this.ServerState.spriteName = "Label3";
			break;
		}
	}

	private void SetAccountType(int accountType)
	{
		// Types other than 0, 1 and 2 leave the enter label unchanged.
		switch (accountType)
		{
		case 0:
			if (this.EnterBtnTips != null)
			{
				this.EnterBtnTips.text = LSCManager.GetLS(LSInfo.游客登录);
			}
			break;
		case 1:
		case 2:
			if (this.EnterBtnTips != null)
			{
				this.EnterBtnTips.text = LSCManager.GetLS(LSInfo.进入游戏);
			}
			break;
		}
	}

	private void SetLoginState()
	{
		// Credentials count as set only when both the account and the password are non-empty.
		this.mIsAccountSet = (!string.IsNullOrEmpty(this.mAccount) && !string.IsNullOrEmpty(this.mPassword));
		if (this.mIsAccountSet)
		{
			this.LoginBtnPic.SetActive(false);
			this.LoginBtnTips.text = LSCManager.GetLS(LSInfo.已登陆_点击更换账户);
		}
		else
		{
			this.LoginBtnPic.SetActive(true);
			this.LoginBtnTips.text = LSCManager.GetLS(LSInfo.帐号输入_注册);
		}
	}

	private void OpenCloseSDKLogin(bool isOpen)
	{
		// True shows only the SDK login buttons; false shows the account login and logout buttons
		// instead.
		if (isOpen)
		{
			this.LoginBtn.SetActive(false);
			this.LogoutBtn.SetActive(false);
			this.QQLoginBtn.SetActive(true);
			this.WXLoginBtn.SetActive(true);
		}
		else
		{
			this.LoginBtn.SetActive(true);
			this.LogoutBtn.SetActive(true);
			this.QQLoginBtn.SetActive(false);
			this.WXLoginBtn.SetActive(false);
		}
	}

	public void OnLoginBtnClick()
	{
		UIStart.instance.ReceiveOpenAccountPanel();
	}

	public void OnServerBtnClick()
	{
		UIStart.instance.ReceiveOpenServerList();
	}

	public void OnEnterBtnClick()
	{
		UIStart.instance.ReceiveEnterGame(this.mDefalutServer.ServerID);
	}

	public void OnQQLoginBtnClick()
	{
		ChannelYYB.QQLogin();
	}

	public void OnXCLoginBtnClick()
	{
		ChannelYYB.WCLogin();
	}

	public void OnSDKLogoutBtnClick()
	{
		ChannelYYB.SDKLogout();
		this.OpenCloseSDKLogin(true);
	}

	public void SelectServer(SERVER_DATA sd)
	{
		this.SetDefaultServer(sd);
	}

	public void ReceiveSetAccount(string account, string password)
	{
		// Credentials set through the account panel mark the account as type 2.
		this.mAccountType = 2;
		this.mAccount = account;
		this.mPassword = password;
		this.SetAccountType(this.mAccountType);
		this.SetLoginState();
	}

	public void ReceiveSDKLoginOK()
	{
		this.OpenCloseSDKLogin(false);
	}

	public void ReceiveLogoutVistor()
	{
		// Clears the credentials and goes back to type 0, which relabels the enter button and
		// shows the login prompt again.
		this.mAccountType = 0;
		this.mAccount = string.Empty;
		this.mPassword = string.Empty;
		this.SetAccountType(this.mAccountType);
		this.SetLoginState();
	}
}
