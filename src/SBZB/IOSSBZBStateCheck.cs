/*
 * Shows one of two sets of scene objects based on a state cached in GameDefine.ZBState, where -1
 * means not fetched yet. Start either reuses the cached value or runs a coroutine that posts
 * GameDefine.ZBID to GameDefine.IOS_ShuaBangStateADDRESS. Every path ends in ApplyResult, which
 * hides this checker object and toggles the two arrays.
 */
using UnityEngine;
using System.Collections;

public class IOSSBZBStateCheck : MonoBehaviour {

	public GameObject[] goForSBZBState0;
	public GameObject[] goForSBZBState1;

	void Start () {
		if (GameDefine.ZBState == -1) {
			StartGetSBZBState();
		} else {
			ApplyResult();
		}
	}

	/// <summary>
	/// 开始获取刷榜状态
	/// </summary>
	public void StartGetSBZBState()
	{
		StartCoroutine(DoSBZB());
	}

	IEnumerator DoSBZB () 
	{
		// 添加参数
		WWWForm form = new WWWForm();
		form.AddField("zbid", GameDefine.ZBID);
		WWW www = new WWW(GameDefine.IOS_ShuaBangStateADDRESS, form);

		bool isTimeOut = false;
		float wwwTime = Time.realtimeSinceStartup;
		while (!www.isDone) {
			// Waits at most five seconds of real time, unaffected by Time.timeScale; a timeout
			// falls back to state 1.
			if (Time.realtimeSinceStartup - wwwTime > 5) {
				isTimeOut = true;
				break;
			}
			yield return 0;
		}
		if (isTimeOut) {
			Debug.LogError("SBZB timeout");
			GameDefine.ZBState = 1;
			ApplyResult();
		} else if (www.error == null && www.text != null) {
			Debug.Log (www.text);
			int SBZBState;
			// Only a reply starting with "0" selects state 0; any other reply, like a timeout or
			// error, selects 1.
			if (www.text.StartsWith("0")) {
				SBZBState = 0;
			} else {
				SBZBState = 1;
			}
			GameDefine.ZBState = SBZBState;
			ApplyResult();
		} else {
			Debug.LogError("SBZB error: " + www.error);
			GameDefine.ZBState = 1;
			ApplyResult();
		}
	}

	public void ApplyResult()
	{
		gameObject.SetActive (false);
		ShiftLoadingArt ();
	}

	private void ShiftLoadingArt(){
		// Each array is fully enabled or disabled, so exactly one set ends up visible.
		if (GameDefine.ZBState == 0) {
			Debug.LogWarning("Use State 0");
			for(int i = 0;i < goForSBZBState0.Length;i++) {
				goForSBZBState0[i].SetActive(true);
			}
			for(int i = 0;i < goForSBZBState1.Length;i++) {
				goForSBZBState1[i].SetActive(false);
			}
		} else {
			Debug.LogWarning("Use State 1");
			for(int i = 0;i < goForSBZBState0.Length;i++) {
				goForSBZBState0[i].SetActive(false);
			}
			for(int i = 0;i < goForSBZBState1.Length;i++) {
				goForSBZBState1[i].SetActive(true);
			}
		}
	}
}
