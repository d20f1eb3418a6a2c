/*
 * Drives the patch screen that brings local asset bundles up to the server's resource version.
 * Start can first copy bundled files to the persistent folder, then reads the local version number
 * and asks NetworkSys for the resource list. The public callbacks continue the chain:
 * OnResVersionFinished prompts once, then a FileUpdateMgr fetches the config file and downloads
 * the files. UpdateFinish saves the target version and re-runs the check, and
 * OnCheckVersionOKNoNeedToUpdate is the path that loads the start scene. Each RecentState
 * assignment refreshes the label and progress bar, while Update draws per-state progress every
 * frame.
 */
using UnityEngine;

using HiAssetBundle;

using System.IO;

using System.Text;

public class UIStart_AssetBundle : MonoBehaviour {
	private static UIStart_AssetBundle sInstance;
	
	public static UIStart_AssetBundle instance
	{
		get
		{
			return sInstance;
		}
	}
	
	public enum ABState
	{
		VeryFirst,
		MoveFilesFromSToP,
		GetResVersion, 
		ResVersionOKNoNeedToUpdate,
		FetchConfigFile,
		DownLoadResFile,
		Decompressing,
		DownloadReady,
		Error,
	}
	private ABState _recentState;
	/// <summary>
	/// The setter refreshes the label and the progress bar's visibility, so state changes must go
	/// through this property rather than _recentState.
	/// </summary>
	public ABState RecentState
	{
		get
		{
			return _recentState;
		}
		set
		{
			_recentState = value;
			UpdateStateLabel();
		}
	}
	
	public GeneralPopUpPanel popUpPanel;
	
	public UILabel stateLabel;
	
	public UISlider progressBar;
	public UILabel progressLabel;
	public UILabel recentProgressingFileLabel;
	
	public UILabel downloadSpeedLabel;
	private float downloadSpeedUpdateAccumulatedTime = 0;
	
	/// <summary>
	/// Replaced on each StartFetchConfigFile, so Update always reads the sizes and progress of the
	/// current download.
	/// </summary>
	FileUpdateMgr mgr = new FileUpdateMgr();
	FileLocalMgr localMgr = new FileLocalMgr();
	
	string filePath = "";
	string configFileMD5 = "";
	
	/// <summary>
	/// Stays false until the first StartFetchConfigFile. After that, later update rounds in this
	/// session skip the confirmation pop-up.
	/// </summary>
	bool everConfirmedForWifi = false;
	
	int targetVersion = 0;
	int recentVersionNum = 0;
	
	string messageCache;
	
	void Start()
	{
		sInstance = this;
		
		// AppsFlyer is set up only in asset-bundle mode, with debug logging turned on.
		if(GameDefine.assetbundleMode)
		{
			Debug.LogError("Unity AppsFlyer SetAppsFlyerKey");
			AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
			AppsFlyer.setIsDebug(true);		
			AppsFlyer.setAppID(GameDefine.BUNDLE_IDENTIFIER);
		}
		
		if(GameDefine.haveLocalAssets)
		{
			CopyFileFromAppToPersistentFolder();
		}
		else
		{
			LoadVersionFileAndGetStartToResVersion();
		}
	}
	
	
	
	void CopyFileFromAppToPersistentFolder()
	{
		RecentState = ABState.MoveFilesFromSToP;

		// The version loader is passed as the completion callback. Meanwhile, Update shows
		// localMgr.progress and the name of the file being moved.
		localMgr.Init(LoadVersionFileAndGetStartToResVersion );
	}
	
	public void LoadVersionFileAndGetStartToResVersion()
	{
		// This local name hides the field filePath, which holds the download path set in
		// OnResVersionFinished.
		string filePath = AssetBundleUtility.GetFileFolder() + "/" + AssetBundleUtility.versionFileName;
		Debug.LogError("filePath = "+filePath);
		
		if(File.Exists(filePath))
		{
			try
			{
				string versionString = Encoding.UTF8.GetString( IOManager.Instance.ReadFile(filePath));
				Debug.LogError("versionString = "+versionString);
				
				recentVersionNum = System.Convert.ToInt32(versionString);
			}
			catch
			{				
				// A version file that is missing or cannot be parsed gives version 0.
				recentVersionNum = 0;
			}
		}
		else
		{
			recentVersionNum = 0;
		}
		
		
		
		RecentState = ABState.GetResVersion;
		
		CheckResVersion();
	}
	

	
	

	// Update is called once per frame
	void Update () {
		if(RecentState == ABState.MoveFilesFromSToP)
		{
			progressBar.value = localMgr.progress;
			progressLabel.text =  "正在拷贝文件到数据目录中...";
			
			if(recentProgressingFileLabel != null)
			{
				recentProgressingFileLabel.text = localMgr.movingFileName;
			}
		}
		else if(RecentState == ABState.DownLoadResFile)
		{
			// Frames where the loader reports exactly 0.5 progress leave the display unchanged.
			if(WWWLoader.Instance.www.progress == 0.5)
				return;
			
			// Sizes use 1,000,000 bytes per MB. For example, 2,500,000 of 10,000,000 bytes gives
			// 2.50MB of 10.00MB, shown as "25.00%(2.50MB/10.00MB)".
			float finishedFileSizeInMB = (mgr.finishedFileSize + mgr.GetExtraDownloadingSize()) / 1000000.0f;
			float totalFileSizeInMB = mgr.totalFileSize / 1000000.0f;

			
			progressBar.value = finishedFileSizeInMB / totalFileSizeInMB;
			
			// The size part in brackets is left out when totalFileSize is 0.
			progressLabel.text = ((finishedFileSizeInMB / totalFileSizeInMB) * 100).ToString("f2")+"%"+
			(mgr.totalFileSize == 0?
			 "":string.Format("({0}/{1})", (finishedFileSizeInMB.ToString("f2")+"MB"),(totalFileSizeInMB.ToString("f2")+"MB") ));
			
			if(recentProgressingFileLabel != null)
			{
				recentProgressingFileLabel.text = mgr.GetRecentProgressFileName();
			}
			
			if(downloadSpeedLabel != null)
			{
				downloadSpeedUpdateAccumulatedTime += Time.deltaTime;

				// The speed is refreshed after more than 0.5 s of frame time builds up. It is MB
				// times 1000 over the seconds since the download started, so 2.5 MB in 5 s shows
				// 500.00KB/s. If no time has passed, the label is blank.
				if(downloadSpeedUpdateAccumulatedTime > 0.5f)
				{
					downloadSpeedUpdateAccumulatedTime = 0;
					if(Time.realtimeSinceStartup - RealTimeToStartDownLoadFile > 
						0)
					{
						downloadSpeedLabel.text = (finishedFileSizeInMB*1000 / (Time.realtimeSinceStartup - 
							RealTimeToStartDownLoadFile)).ToString("F2")+"KB/s";
					}
					else
					{
						downloadSpeedLabel.text = string.Empty;
					}
				}


			}
			
			
		}
		else if(RecentState == ABState.Decompressing)
		{
				Debug.LogError ("Update Decompressing progress = "+mgr.progress);
			// mgr.progress drives both the bar and the percent text, so 0.4 shows 40.00%.
			progressBar.value = mgr.progress;
			progressLabel.text = (mgr.progress * 100).ToString("F2")+"%" ;
			
			if(recentProgressingFileLabel != null)
			{
				recentProgressingFileLabel.text = string.Empty;
			}
			
			if(downloadSpeedLabel != null)
			{
				downloadSpeedLabel.text = string.Empty;
			}
		}
	}
	
	public void CheckResVersion()
	{
		NetworkSys.instance.GetResList(recentVersionNum);
	}

	void LoadStartScene()
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene(GameDefine.START_SCENE);
	}
	

	/// <summary>
	/// Only the network and disk error types get a message; any other type leaves it empty.
	/// Confirming the pop-up re-runs the version check.
	/// </summary>
	public void ErrorHandler(string errorMsg, int errorType)
	{
		RecentState = ABState.Error;

		Debug.LogError("errorMsg = "+errorMsg);
		

		string showMsg = string.Empty;
		
		switch(errorType)
		{
		case (int)UpdateErrorType.NETWORK_ERROR:
			showMsg = "網路異常";
			break;
		case (int)UpdateErrorType.DISK_ERROR:
			showMsg = "請檢查設備存儲空間";
			break;
		}

		PopUpErrorMessage(showMsg, CheckResVersion);
	}

	public void PopUpErrorMessage(string msg, System.Action inputAction)
	{
		popUpPanel.RegisterClickEvent(inputAction);
		popUpPanel.PopUpSingleBtnMessageBox(string.Empty, msg);
	}
	
	public void OnCheckVersionOKNoNeedToUpdate()
	{
		RecentState = ABState.ResVersionOKNoNeedToUpdate;

		LoadStartScene();
	}
	
	
	public void OnResVersionFinished(string message, int inputTargetVersion, string inputFilePath, string inputConfigFileMD5)
	{
		// An empty message is replaced with default text before it is cached.
		if(message == string.Empty)
		{
			message = "需要下載資源";
		}
		
		messageCache = message;
		
		targetVersion = inputTargetVersion;
		filePath = inputFilePath;
		configFileMD5 = inputConfigFileMD5;
		
		
		// Only the first round waits for the user to confirm the pop-up; that click starts the
		// fetch.
		if(!everConfirmedForWifi)
		{
			PopUpErrorMessage(message, StartFetchConfigFile);
		}
		else
		{
			StartFetchConfigFile();
		}
	}
	
	public void StartFetchConfigFile()
	{
		everConfirmedForWifi = true;
		RecentState = ABState.FetchConfigFile;
		string fileFullName = filePath;

		// A fresh manager is created for each fetch. It receives the config path, the expected
		// MD5, and the success and error callbacks.
		mgr = new FileUpdateMgr();
		mgr.Init( fileFullName, configFileMD5, GetConfigFileFinished, ErrorHandler);
	}

	/// <summary>
	/// The reported totalLength is not used.
	/// </summary>
	void GetConfigFileFinished(float totalLength)
	{
		GetConfigFileFinishedImpl();
	}
	void GetConfigFileFinishedImpl()
	{
		RecentState = ABState.DownLoadResFile;

		// Recorded so Update can work out the download speed.
		RealTimeToStartDownLoadFile = Time.realtimeSinceStartup;
		mgr.StartUpdate(UpdateFinish);
	}
	
	float RealTimeToStartDownLoadFile = 0f;
	
	public void DecompressFile()
	{
		Debug.LogError ("DecompressFile");
		progressBar.value = 0;
		progressLabel.text = string.Empty;
		recentProgressingFileLabel.text = string.Empty;
		downloadSpeedLabel.text = string.Empty;
		RecentState = ABState.Decompressing;

		// The coroutine runs on this component, so it stops if the component's object is
		// destroyed.
		StartCoroutine(mgr.DoDecompressFile());
	}
	
	

	void UpdateFinish()
	{
		// The target version is written before the re-check, so the next check sends the new
		// number.
		System.IO.File.WriteAllText(AssetBundleUtility.GetFileFolder()
		                                   +"/"+AssetBundleUtility.versionFileName, 
		                            targetVersion.ToString());

		LoadVersionFileAndGetStartToResVersion();
	}

	public void OnStartGameBtnClicked()
	{
		RecentState = ABState.GetResVersion;
		
		CheckResVersion();
	}
	
	public void OnClearCacheBtnClicked()
	{
		// Recursively deletes the whole persistent data directory and everything under it.
		DirectoryInfo di = new DirectoryInfo (Application.persistentDataPath);
		
		Debug.LogError ("RF fullName = " + di.FullName);
		
		di.Delete (true);
	}

	void UpdateStateLabel()
	{
		if(RecentState == ABState.VeryFirst)
		{
			stateLabel.text = string.Empty;
		}
		else if(RecentState ==ABState.MoveFilesFromSToP)
		{
			stateLabel.text = "正在移动文件";
		}
		else if(RecentState ==ABState.GetResVersion)
		{
			stateLabel.text = "正在檢查版本";
		}
		else if(RecentState == ABState.ResVersionOKNoNeedToUpdate)
		{
			stateLabel.text = "載入中……";
		}
		else if(RecentState == ABState.FetchConfigFile)
		{
			stateLabel.text = "正在獲取配置";
		}
		else if(RecentState == ABState.DownLoadResFile)
		{
			stateLabel.text = "正在下載";
		}
		else if(RecentState == ABState.Decompressing)
		{
			stateLabel.text = "解壓文件";
		}
		else if(RecentState == ABState.DownloadReady)
		{
			stateLabel.text = "下載完成,載入中…………";
		}
		else if(RecentState == ABState.Error)
		{
			stateLabel.text = string.Empty;
		}
		
		
		// The bar is visible only while moving files, downloading, decompressing or in error.
		progressBar.gameObject.SetActive(
			RecentState ==ABState.MoveFilesFromSToP  || 
			RecentState == ABState.DownLoadResFile  || 
			RecentState == ABState.Decompressing ||  
			RecentState == ABState.Error);

	}
}
