/*
 * Schedules and cancels local push notifications through AndroidAPI, each identified by an integer
 * ID that CancelNotice can later remove. On the first Start in the process it cancels all pending
 * notices. After 0.2 seconds it schedules altar notices for the next three days and an
 * offline-reward notice 36000 seconds (10 hours) away. RefreshStamina reschedules ID 21 whenever
 * stamina changes. The static flag keeps this startup scheduling to once per process even if the
 * component is created again.
 */
using UnityEngine;
using System.Collections;

public class NoticeManager : MonoBehaviour {

	private static NoticeManager sInstance;
	/// <summary>
	/// There is no lookup fallback, so this is null until Awake has run.
	/// </summary>
	public static NoticeManager instance {
		get {
			return sInstance;
		}
	}

	private static bool mIsFirstStart = false;
	void Awake(){
		sInstance = this;
	}

	// Use this for initialization
	void Start () {
	
		firstStartInit ();
	}

	void firstStartInit(){
		if (mIsFirstStart)
						return;
		mIsFirstStart = true;
		cancelAllNotice ();
		StartCoroutine (NoticeAllThings ());
	}

	IEnumerator NoticeAllThings(){
		yield return new WaitForSeconds (0.2f);
		noticeAltar ();
		noticeOffLine ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//取消所有本地推送
	void cancelAllNotice(){
		CancelAllNotice ();
	}
	
	public void RefreshStamina(C_StaminaChange result){
		// A change with Reason 0 leaves the scheduled stamina notice untouched.
		if (result.Reason == 0)
						return;
		RefreshStamina (result.Stamina, result.LastStaminaUseTime);
	}

	public void RefreshStamina(int stamina, long lastTime){
		// Cancels first, so full stamina leaves no earlier stamina notice in place.
		CancelNotice (21);
		
		if(stamina >= GameDefine.FULL_STAMINA){
			return;
		}

		int recoverTime = getRecoverTime (stamina, lastTime);

		Debug.Log ("Need " + recoverTime + " sec!!");
		PushNotice (21, recoverTime, LSCManager.GetLS(LSInfo.您的体力已回满_赶快上线虐杀BOSS_还能获得大量转生石哦));
	}
	
	/// <summary>
	/// Milliseconds still needed are STAMINA_TIME per missing point minus the time since lastTime,
	/// turned into seconds plus a 30-second margin. With a STAMINA_TIME of 360000, 2 points missing
	/// and 100000 ms elapsed, that is 720000-100000=620000 ms, giving 620+30=650 s. lastTime must
	/// use the same millisecond clock as Local_MS.
	/// </summary>
	private int getRecoverTime(int stamina, long lastTime){
		long now = GameTimeManager.instance.Local_MS;
		long needStaminaTime = GameDefine.STAMINA_TIME * (GameDefine.FULL_STAMINA - stamina) - (now - lastTime);
		int recoverTime =(int)( needStaminaTime / 1000 + 30);
		return recoverTime;
	}

	/// <summary>
	/// noticeTheDayAltar uses type for noon and type+1 for 18:00, so today uses IDs 11/12, tomorrow
	/// 13/14 and the day after 15/16.
	/// </summary>
	void noticeAltar(){
		System.DateTime noticeDay = System.DateTime.Today;
		noticeTheDayAltar(noticeDay, 11);

		noticeDay = noticeDay.AddDays(1);
		noticeTheDayAltar(noticeDay, 13);

		noticeDay = noticeDay.AddDays (1);
		noticeTheDayAltar(noticeDay, 15);
		return;
	}
	
	void noticeTheDayAltar(System.DateTime noticeDay, int type){
		System.DateTime noon = new System.DateTime (noticeDay.Year, noticeDay.Month, noticeDay.Day, 12, 0, 0);
		int sec;
		// Times that have already passed are skipped; future ones get 30 extra seconds.
		if (noon > System.DateTime.Now) {
			sec = GetDiffSec(System.DateTime.Now, noon) + 30;
			PushNotice(type, sec, LSCManager.GetLS(LSInfo.先祖祭坛已开启_上线献祭即可领取50体力_更有机会获得钻石奖励));
		}
		
		System.DateTime night = new System.DateTime (noticeDay.Year, noticeDay.Month, noticeDay.Day, 18, 0, 0);
		if (night > System.DateTime.Now) {
			sec = GetDiffSec (System.DateTime.Now, night) + 30;
			PushNotice (type + 1, sec, LSCManager.GetLS(LSInfo.先祖祭坛已开启_上线献祭即可领取50体力_更有机会获得钻石奖励));
		}
	}

	void noticeOffLine(){
		PushNotice(31, 36000, LSCManager.GetLS(LSInfo.挂机收益已经突破天际啦_上线就能体会到昨日我被BOSS秒_今日BOSS被我秒的酸爽感受));
	}

	/// <summary>
	/// Returns 0 unless time2 is later, and drops fractional seconds.
	/// </summary>
	int GetDiffSec(System.DateTime time1, System.DateTime time2){
		if(time2 <= time1){
			return 0;
		}
		System.TimeSpan ts = time2 - time1;
		return (int)ts.TotalSeconds;
	}
	
	void PushNotice(int unique, int sec, string msg){
		AndroidAPI.PushNotice (unique, sec, msg);
	}

	void CancelNotice(int unique){
		AndroidAPI.CancelNotice (unique);
	}

	void CancelAllNotice(){
		AndroidAPI.CancelAllNotice ();
	}
}
