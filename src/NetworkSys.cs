/*
 * Runs the client's login and resource-update networking. DoLoginManager posts to the login
 * address and parses the JSON reply into mServerList. It passes that list to GameMain and then
 * collects device details once through PhoneInit. SetAccountPassword stores the account details
 * that ConnectGameServer later combines with a server from mServerList to open the socket and send
 * the login packet, so both the server list and the account must be set first. DoGetResList checks
 * the resource version, and DownloadAndCacheImpl saves asset bundles under persistentDataPath.
 * Results and errors go out through GameMain and UIStart_AssetBundle, never as return values.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProjectL.Network;
using LitJson;

public class NetworkSys : MonoBehaviour 
{
	public static NetworkSys instance
	{
		get
		{
			// Falls back to finding the object named "Global" when instance is read before this
			// component's Awake has run.
			if (sInstance == null) sInstance = GameObject.Find ("Global").GetComponent<NetworkSys>();
			return sInstance;
		}
	}
	static NetworkSys sInstance;

	/// <summary>
	/// Created in Start and pumped every frame by Update, so it is null before Start.
	/// </summary>
	public NetReceiver netReceiver;

	// Server 
	string mNotice;
	/// <summary>
	/// Rebuilt only by DisposeServersData; ConnectGameServer searches it by ServerID.
	/// </summary>
	List<SERVER_DATA> mServerList;

	/// <summary>
	/// Chooses how ConnectGameServer builds mSessionID: types 0 and 1 use the machine ID, type 2
	/// uses account and password, and type 3 keeps the session ID given to SetAccountPassword.
	/// </summary>
	int mAccountType;
	string mAccount;
	string mPassword;
	string mSessionID;
	string mUserName;
	string mUserType;
	string mExtraStr;

	/// <summary>
	/// These static device fields are filled once by PhoneInit and then kept for the life of the
	/// process, because isPhoneInit never resets.
	/// </summary>
	static string mPhoneName;
	static string mPhoneUniqueID;
	static string mPhoneSystemName;
	static string mPhoneMac = "";
	static string mPhoneIP = "";
	static string mSystemInfo = "";
	
	static bool isPhoneInit = false;

	/// <summary>
	/// Plain record describing one downloadable resource file.
	/// </summary>
	public class Res_DATA
	{
		public int id;
		public string filePath;
		public string filename;
		public string filelen;
		public string md5;
		public int fileSize;
	}

	void Awake()
	{
		sInstance = this;
	}

	void Start()
	{
		netReceiver = new NetReceiver();
	}

	void Update()
	{
		netReceiver.Update();
	}

	public void StartLoginManager()
	{
		StartCoroutine(DoLoginManager());
	}

	/// <summary>
	/// Polls the request once per frame and gives up after 5 seconds, reporting login error 1.
	/// Result 0 stores the servers, forwards them and runs PhoneInit. Other results map the
	/// server's error code to a client message: 1 gives 3, 3 gives 4, 5 opens the new-version
	/// prompt with the reply's url, and 2, 4 or any other code gives 2.
	/// </summary>
	IEnumerator DoLoginManager()
	{
		WWWForm form = new WWWForm();
		form.AddField("thirdpartyid", GameDefine.THIRD_PARTY_ID.ToString());
		form.AddField("version", GameDefine.VERSION);

		WWW www = new WWW(GameDefine.LOGIN_ADDRESS, form);
		bool isTimeOut = false;

		// realtimeSinceStartup ignores Time.timeScale, so the 5-second limit holds even while the
		// game is paused or slowed.
		float wwwTime = Time.realtimeSinceStartup;
		while(!www.isDone)
		{
			if(Time.realtimeSinceStartup - wwwTime > 5)
			{
				isTimeOut = true;
				break;
			}
			yield return 0;
		}

		if(isTimeOut)
		{
			SendLoginErrorMsg(1);
			yield break;
		}

		if(www.error == null && www.text != null)
		{
			Debug.Log(www.text);

			JsonData jd = JsonMapper.ToObject(www.text);		
			int result = (int)jd["result"];
			if(result == 0)
			{
				DisposeServersData(jd);
				ReceiveServerList();
				PhoneInit();
			}
			else
			{
				int reason = (int)jd["error"];
				switch(reason)
				{
					case 1:
						SendLoginErrorMsg(3);
						break;
					case 2:
						SendLoginErrorMsg(2);
						break;
					case 3:
						SendLoginErrorMsg(4);
						break;
					case 4:
						SendLoginErrorMsg(2);
						break;
					case 5:
						string url = (string)jd["url"];
						SendNewVersionMsg(url);
						break;
					default:
						SendLoginErrorMsg(2);
						break;
				}

			}
		}
		else
		{
			// A reachable device reports error 2; an unreachable one reports error 1, the same
			// code as a timeout.
			if(CheckNetwork())
				SendLoginErrorMsg(2);	// 無法訪問網路
			else
				SendLoginErrorMsg(1);	// 網路超時
		}
	}

	/// <summary>
	/// Replaces mServerList rather than appending to it. serverid and serverstatus arrive as JSON
	/// strings and go through int.Parse, while serverport must be a JSON integer, so a reply in
	/// another format throws before ReceiveServerList is reached.
	/// </summary>
	void DisposeServersData(JsonData jd)
	{
		mNotice = (string)jd["notice"];

		JsonData serverArray = jd["servers"];
		mServerList = new List<SERVER_DATA>();
		for(int i=0; i<serverArray.Count; ++i)
		{
			JsonData serverItem = serverArray[i];

			SERVER_DATA data = new SERVER_DATA();
			data.ServerID = int.Parse((string)serverItem["serverid"]);
			data.ServerIP = (string)serverItem["serverip"];
			data.Port = (int)serverItem["serverport"];
			data.ServerName = (string)serverItem["servername"];
			// The parsed number is cast straight to SERVER_STATUS, so for example "2" becomes
			// (SERVER_STATUS)2.
			data.ServerStatus = (SERVER_STATUS)int.Parse((string)serverItem["serverstatus"]);
			data.ServerMsg = (string)serverItem["servermessage"];
			mServerList.Add(data);
		}
	}

	// 選定Server登入遊戲Server
	public void ConnectGameServer(int serverID)
	{
		// Linear search in which the first server with a matching ID wins.
		SERVER_DATA connectServer = null;
		for(int i=0; i<mServerList.Count; ++i)
		{
			SERVER_DATA data = mServerList[i];
			if(data.ServerID == serverID)
			{
				connectServer = data;
				break;
			}
		}
		Debug.Log("Start to Connect :" + connectServer.ServerIP + "  " + connectServer.Port);

		// Closes any open connection first, so switching servers always starts from a fresh
		// socket.
		Client.Instance.Close();

		if(Client.Instance.Connect(connectServer.ServerIP, connectServer.Port))
		{
			switch(mAccountType)
			{
				case 0:
				case 1:
					mSessionID = GetMachineID() + "|SESSION_SECRET_PLACEHOLDER";
					break;
				case 2:
					mSessionID = mAccount + "|" + mPassword;
					break;
				case 3:	// FB帳號or GP帳號，所以mSesssionID實際上不需要傳過去
					break;
			}

			Debug.Log("Start to Login :   ,mUserName:" + mUserName);
			// SERVER_ID is stored globally before SEND_LOGIN, which is passed the same value.
			GameDefine.SERVER_ID = connectServer.ServerID;
			GameDefine.SERVER_NAME = connectServer.ServerName;
			EnterStateChange(ENTER_STATE.LoginState);
			NetSender.instance.SEND_LOGIN(mSessionID, mUserName, mUserType, GameDefine.SERVER_ID, GameDefine.THIRD_PARTY_ID, mExtraStr, mSystemInfo, GameDefine.VERSION);

		}
		else
		{
			// When the connection fails, servers in notice or maintenance-with-popup status show
			// their own ServerMsg; any other status shows enter error 2.
			if(connectServer.ServerStatus == SERVER_STATUS.Notice ||
			   connectServer.ServerStatus == SERVER_STATUS.MaitainanceAndNeedToPopUpNotice ||
			   connectServer.ServerStatus == SERVER_STATUS.MaitainanceAndNeedToPopUpNotice2)
			{
				GameMain.instance.ReceiveEnterErrorMsg(connectServer.ServerMsg);
			}
			else
			{
				SendEnterErrorMsg(2);			// 伺服器沒開通
			}
			Debug.Log(connectServer.ServerIP + ":" + connectServer.Port + " is disconnect!");
			
			// Only the start scene's UIStart is told to stop waiting.
			if(LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StartScene)
			{
				UIStart.instance.EndWaitForServer();
			}
		}
	}

	/// <summary>
	/// Only stores the values for ConnectGameServer. An empty userType becomes GameDefine.ZBID as
	/// text, while a null userType is kept, because it does not equal string.Empty.
	/// </summary>
	public void SetAccountPassword(int accountType, string account, string password, string userName, string userType, string sessionID, string extraStr)
	{
		mAccountType = accountType;
		mAccount = account;
		mPassword = password;
		mUserName = userName;
		mUserType = (userType == string.Empty) ? GameDefine.ZBID.ToString() : userType;
		mSessionID = sessionID;
		mExtraStr = extraStr;
	}

	void LoginStateChange(LOGIN_STATE targetState)
	{
		switch(targetState)
		{
			case LOGIN_STATE.ServerListState:
				break;
		}
	}

	void EnterStateChange(ENTER_STATE targetState)
	{
		switch(targetState)
		{
			case ENTER_STATE.LoginState:
				break;
			case ENTER_STATE.DataReceived:
				break;
		}
	}

	void SendNewVersionMsg(string url)
	{
		GameMain.instance.ReceiveNewVersionMsg(url);
	}

	void SendLoginErrorMsg(int errorMsg)
	{
		GameMain.instance.ReceiveLoginErrorMsg(errorMsg);
	}

	void SendEnterErrorMsg(int errorMsg)
	{
		GameMain.instance.ReceiveEnterErrorMsg(errorMsg);
	}

	void ReceiveServerList()
	{
		GameMain.instance.ReceiveServerList(mNotice, mServerList);
	}

	/// <summary>
	/// Returns true for any reachability other than NotReachable, so it reflects the device's
	/// connection state, not whether a server answers.
	/// </summary>
	public bool CheckNetwork()
	{
		if(Application.internetReachability == NetworkReachability.NotReachable)
			return false;
		return true;
	}

	/// <summary>
	/// Runs once per process. QueryMacIpAddress is split on '|': "A|B" gives MAC A and IP B, while
	/// a string without '|' becomes the MAC and leaves IP "". mSystemInfo joins unique ID, MAC, IP
	/// and OS with "|@|" and is sent in the login packet.
	/// </summary>
	void PhoneInit()
	{
		if(isPhoneInit)
			return;
		isPhoneInit = true;

		//取得Mac address及IP address(兩組))
		string mCachePhoneMac = AndroidAPI.QueryMacIpAddress();
		string[] strAry = mCachePhoneMac.Split('|');
		if(strAry.Length > 0)
			mPhoneMac = strAry[0];
		if(strAry.Length > 1)
			mPhoneIP = strAry[1];

		mPhoneName = SystemInfo.deviceModel;
		mPhoneUniqueID = SystemInfo.deviceUniqueIdentifier;
		mPhoneSystemName = SystemInfo.operatingSystem;

		mSystemInfo = mPhoneUniqueID + "|@|" + mPhoneMac + "|@|" + mPhoneIP + "|@|" + mPhoneSystemName;
		// The device report only waits up to 100 seconds, and its reply is never read.
		StartCoroutine(DoSendPhoneInfo());
	}

	IEnumerator DoSendPhoneInfo()
	{
		WWWForm form = new WWWForm();
		form.AddField("macAddress", mPhoneMac);
		form.AddField("osInfo", mPhoneSystemName);
		form.AddField("deviceId", mPhoneUniqueID);
		form.AddField("ZBID", GameDefine.ZBID);

		WWW www = new WWW(GameDefine.COLLECT_ADDRESS, form);

		float wwwTime = Time.realtimeSinceStartup;
		while(!www.isDone)
		{
			if(Time.realtimeSinceStartup - wwwTime > 100)
			{
				break;
			}
			yield return 0;
		}
	}

	/// <summary>
	/// Remembers the last requested version so the parameterless GetResList can retry it; it is -1
	/// until the first call.
	/// </summary>
	int recentVersionCache = -1;

	public void GetResList(int recentVersion)
	{
		recentVersionCache = recentVersion;
		StartCoroutine(DoGetResList(recentVersion));
	}
	/// <summary>
	/// Passed as the retry callback when the version check times out.
	/// </summary>
	public void GetResList()
	{
		StartCoroutine(DoGetResList(recentVersionCache));
	}
	
	string cdnsite;
	
	List<Res_DATA> resDataList;
	
	/// <summary>
	/// Uses the same 5-second timeout, showing a retry popup when it runs out. Result 1 means up to
	/// date, 0 passes the target version, config path, MD5 and message on for updating, and -1
	/// shows the store-update popup; any other result does nothing.
	/// </summary>
	IEnumerator DoGetResList(int recentVersion)
	{
		WWWForm form = new WWWForm();
		form.AddField ("clienttype", GameDefine.ClientTypeForAssetBundle.ToString());
		form.AddField ("resversion", recentVersion.ToString());
		Debug.LogError("clientType = " + GameDefine.ClientTypeForAssetBundle + " resversion = " + recentVersion);
		WWW www = new WWW(GameDefine.ResVersion_ADDRESS, form);
		
		bool isTimeOut = false;
		float wwwTime = Time.realtimeSinceStartup;
		
		while(!www.isDone)
		{
			if(Time.realtimeSinceStartup - wwwTime > 5)
			{
				isTimeOut = true;
				break;
			}
			yield return 0;
		}
		
		if(isTimeOut)
		{
			UIStart_AssetBundle.instance.PopUpErrorMessage("TimeOut", GetResList);
			yield break;
		}
		
		if(www.error == null && www.text != null)
		{
			PhoneInit();
			Debug.Log(www.text);
			
			JsonData jd = JsonMapper.ToObject(www.text);		
			int result = (int)jd["result"];
			
			if(result == 1)
			{
				// not need to update
				UIStart_AssetBundle.instance.OnCheckVersionOKNoNeedToUpdate();
			}
			else if(result == 0)
			{
				// Need to Update
				int targetVersion = (int)jd["version"];
				string configFilePath = (string)jd["configFilePath"];
				string configFileMD5 = (string)jd["configFileMD5"];
				string popupMessage =  (string)jd["message"];
				
				UIStart_AssetBundle.instance.OnResVersionFinished(popupMessage, targetVersion, configFilePath, configFileMD5);
			}
			else if(result == -1)
			{
				UIStart_AssetBundle.instance.PopUpErrorMessage("请去应用商店更新最新版本", OpenAppStore);
			}
		}
		else
		{
			UIStart_AssetBundle.instance.ErrorHandler(www.error, 1);	// 網路超時
		}
	}
	
	void OpenAppStore()
	{
	}
	
	public void DownLoadAndCache(string prefixPath, string filePath, string bundleName) 
	{
		StartCoroutine(DownloadAndCacheImpl(prefixPath, filePath, bundleName));
	}
	
	/// <summary>
	/// Downloads from prefixPath+filePath+bundleName and saves to persistentDataPath/filePath plus
	/// bundleName. writeFile joins the directory and name without a separator, so filePath needs a
	/// trailing slash for the file to land inside that folder. A download error throws and ends the
	/// coroutine.
	/// </summary>
	IEnumerator DownloadAndCacheImpl(string prefixPath, string filePath, string bundleName)
	{
		Debug.LogError ("bundlePath + bundleName = " + prefixPath + filePath + bundleName);
		using (WWW www = new WWW(prefixPath + filePath + bundleName)) 
		{
			yield return www;
			
			if (www.error != null) 
			{
				throw new System.Exception("WWW download had an error:" + www.error);
			}
			
			AssetBundle bundle = www.assetBundle;			
			writeFile(Application.persistentDataPath + "/" + filePath, bundleName, www.bytes);
			
			// Unload(false) frees the bundle but keeps any assets already loaded from it; the
			// saved file stays on disk.
			bundle.Unload(false);
		}	
	}
	
	/// <summary>
	/// Creates the directory if it is missing; FileMode.Create overwrites any existing file of the
	/// same name.
	/// </summary>
	private static void writeFile(string path, string fileName, byte[] inputBytes)
	{
		Debug.LogError ("writeFile path + fileName = " + path + fileName);
		System.IO.DirectoryInfo dic = new System.IO.DirectoryInfo(path);
		if(!dic.Exists)
		{
			dic.Create();
		}
		
		System.IO.FileStream mFileStream= new System.IO.FileStream(path + fileName, System.IO.FileMode.Create);  
		
		mFileStream.Write(inputBytes, 0, inputBytes.Length);  
		mFileStream.Flush();  
		mFileStream.Close(); 
		mFileStream.Dispose();
	}

	public string GetMachineID()
	{
		// Gives "MAC-uniqueID"; before PhoneInit both parts are empty, giving just "-".
		return mPhoneMac + "-" + mPhoneUniqueID;
	}

	void OnDestroy()
	{
		// Closes the game socket when this component is destroyed; Reset does the same on demand.
		Client.Instance.Close();
	}

	public void Reset()
	{
		Client.Instance.Close();
	}
}
