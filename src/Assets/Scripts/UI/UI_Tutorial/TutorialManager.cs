/*
 * Runs one guide at a time as a series of configured steps, on a lazily created singleton that
 * survives scene loads. CheckTutorial filters the guide's steps by function version, resets state,
 * may record the guide as done, and shows the first step. Each later OnTutorialStep hides the
 * current step and shows the next one; running past the last step ends the guide and calls the
 * finish callback. A step may show a story dialog, a guide prefab, both or neither. A null mask or
 * dialog is skipped.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

// 新手引导: 按GuideConfig逐步显示剧情对话与引导预制体(Guide_xx), 引导在玩家的GuideList中记录为已完成
public class TutorialManager : MonoBehaviour {

	private static TutorialManager instance;
	public static TutorialManager Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject("TutorialManager");
				// DontDestroyOnLoad keeps the manager, and any running guide, alive across scene
				// changes.
				DontDestroyOnLoad(go);
				instance = go.AddComponent<TutorialManager>();
			}
			return instance;
		}
	}

	// 由各场景的TutorialManagerInSpecificScene抄写过来
	public GameObject theInvisibleMask;
	public GameObject theTutorialDialog;
	public GameObject theGuidePrefabRoot;
	public GameObject theFourMaskManager;

	/// <summary>
	/// A value of -1 means no guide is running, and OnTutorialStep then returns at once.
	/// </summary>
	public int recentGuideID = -1;
	private List<GuideConfigManager.GUIDE_ITEM> recentGuideItemList = new List<GuideConfigManager.GUIDE_ITEM>();
	/// <summary>
	/// Starts at -1 so that the first OnTutorialStep increments it to step 0.
	/// </summary>
	private int recentStepIndex = -1;
	private Action onTutorialFinished;
	private GameObject recentGuideGO;
	private List<GuideConfigManager.STORY_ITEM> recentStoryList = new List<GuideConfigManager.STORY_ITEM>();
	private int recentStoryIndex;

	private GuideConfigManager.GUIDE_ITEM RecentGuideItem
	{
		get
		{
			// Any out-of-range index gives null, including -1 before the first step and any index
			// past the last. OnTutorialStep treats null as the end.
			if (recentStepIndex >= 0 && recentStepIndex < recentGuideItemList.Count)
			{
				return recentGuideItemList[recentStepIndex];
			}
			return null;
		}
	}

	// 该引导未完成时开始该引导, 返回是否开始了
	public bool CheckTutorial(int guideID, bool recordAsDone, Action inputOnTutorialFinished = null)
	{
		if (GameData.Instance.playerInfo.GuideList.Contains(guideID))
		{
			return false;
		}
		List<GuideConfigManager.GUIDE_ITEM> tempItemList = new List<GuideConfigManager.GUIDE_ITEM>();
		foreach (GuideConfigManager.GUIDE_ITEM item in GuideConfigManager.GetGuideConfig(guideID))
		{
			// Steps whose functionVersionNeeded is above the current version are dropped. If none
			// remain, the guide does not start and nothing is reset.
			if (item.functionVersionNeeded <= FunctionVersionManager.Instance.FunctionVersion)
			{
				tempItemList.Add(item);
			}
		}
		if (tempItemList.Count == 0)
		{
			return false;
		}
		// Clear runs before the new guide is recorded, aborting any guide already in progress
		// without calling its finish callback.
		Clear();
		// Recording the guide as done up front means it won't start again, even if it is abandoned
		// partway through.
		if (recordAsDone)
		{
			GameData.Instance.playerInfo.GuideList.Add(guideID);
			NetSender.instance.SEND_GUIDE_DONE(guideID);
		}
		recentGuideID = guideID;
		recentGuideItemList = tempItemList;
		onTutorialFinished = inputOnTutorialFinished;
		if (theInvisibleMask != null)
		{
			theInvisibleMask.SetActive(true);
		}
		OnTutorialStep();
		return true;
	}

	// 引导中的目标被点击: 只第一次返回true
	public bool CheckRecentGuideItemAlreadyTriggered()
	{
		GuideConfigManager.GUIDE_ITEM item = RecentGuideItem;
		if (item == null || item.alreadyTriggered)
		{
			return false;
		}
		// For example, two clicks on the same step's target return true and then false.
		item.alreadyTriggered = true;
		return true;
	}

	public void OnTutorialStep()
	{
		if (recentGuideID < 0)
		{
			return;
		}
		// The previous step's prefab and dialog are removed before the index moves on.
		HideRecentStep();
		recentStepIndex++;
		GuideConfigManager.GUIDE_ITEM item = RecentGuideItem;
		if (item == null)
		{
			EndTutorial();
			return;
		}
		// Story and prefab are independent, so one step may show both.
		if (item.StoryID > 0)
		{
			recentStoryList = GuideConfigManager.GetStoryConfig(item.StoryID);
			recentStoryIndex = 0;
			ShowStory();
		}
		if (!string.IsNullOrEmpty(item.GuidePrefab))
		{
			recentGuideGO = HelperTools.NewGuide(item.GuidePrefab);
			if (recentGuideGO != null)
			{
				Transform parent = FindGuidePrefabParent(item.guidePrefabParent);
				// Falls back to theGuidePrefabRoot when the configured parent path is empty or
				// cannot be found. Position and scale are reset after reparenting so the prefab
				// sits at the parent's origin at unit scale.
				recentGuideGO.transform.parent = parent != null ? parent : theGuidePrefabRoot.transform;
				recentGuideGO.transform.localPosition = Vector3.zero;
				recentGuideGO.transform.localScale = Vector3.one;
			}
		}
	}

	// 只在该引导进行中时前进
	public void OnTutorialStep(int guideID)
	{
		if (guideID == recentGuideID)
		{
			OnTutorialStep();
		}
	}

	// 当前步骤是空步骤(无剧情, 无引导预制体, 例如等待场景载入)时前进, 返回是否前进了
	public bool OnTutorialStepForEmptyStep()
	{
		GuideConfigManager.GUIDE_ITEM item = RecentGuideItem;
		// Only a step with neither a story nor a prefab counts as empty; with no active step, it
		// returns false.
		if (item == null || item.StoryID > 0 || !string.IsNullOrEmpty(item.GuidePrefab))
		{
			return false;
		}
		OnTutorialStep();
		return true;
	}

	public void LateTutorialStep()
	{
		// WaitForEndOfFrame holds the step until the current frame has rendered.
		StartCoroutine(StepAfter(new WaitForEndOfFrame()));
	}

	public void DelayedTutorialStep(float delayInSecond)
	{
		StartCoroutine(StepAfter(new WaitForSeconds(delayInSecond)));
	}

	/// <summary>
	/// The coroutine advances whatever guide is running when it wakes, not necessarily the one that
	/// scheduled it, because Clear does not stop it.
	/// </summary>
	IEnumerator StepAfter(object wait)
	{
		yield return wait;
		OnTutorialStep();
	}

	public void EndTutorial()
	{
		// The callback is copied first because Clear nulls the field. Calling it after Clear lets
		// the callback start a new guide without that guide being wiped.
		Action tempOnTutorialFinished = onTutorialFinished;
		Clear();
		if (tempOnTutorialFinished != null)
		{
			tempOnTutorialFinished();
		}
	}

	// 中止目前的引导(如返回登入场景)
	public void Clear()
	{
		HideRecentStep();
		recentGuideID = -1;
		recentGuideItemList = new List<GuideConfigManager.GUIDE_ITEM>();
		recentStepIndex = -1;
		onTutorialFinished = null;
		if (theInvisibleMask != null)
		{
			theInvisibleMask.SetActive(false);
		}
	}

	private void HideRecentStep()
	{
		if (recentGuideGO != null)
		{
			// Detaching before Destroy takes the object out of the hierarchy at once, since
			// Destroy only takes effect at the end of the frame.
			recentGuideGO.transform.parent = null;
			Destroy(recentGuideGO);
			recentGuideGO = null;
		}
		if (theTutorialDialog != null)
		{
			theTutorialDialog.SetActive(false);
		}
	}

	private void ShowStory()
	{
		if (theTutorialDialog == null || recentStoryIndex >= recentStoryList.Count)
		{
			return;
		}
		theTutorialDialog.SetActive(true);
		// The first UILabel under the dialog gets the current line as "Name:Text".
		theTutorialDialog.GetComponentInChildren<UILabel>().text = recentStoryList[recentStoryIndex].Name + ":" + recentStoryList[recentStoryIndex].Text;
		UIEventListener.Get(theTutorialDialog).onClick = OnTutorialDialogClicked;
	}

	// 点击对话框: 显示下一句, 说完后若此步骤无引导预制体则前进
	private void OnTutorialDialogClicked(GameObject go)
	{
		recentStoryIndex++;
		if (recentStoryIndex < recentStoryList.Count)
		{
			ShowStory();
		}
		else if (recentGuideGO == null)
		{
			OnTutorialStep();
		}
		else
		{
			theTutorialDialog.SetActive(false);
		}
	}

	// guidePrefabParent形如"UIMain:Panel:Btn"(见TOOLSGetParentRootForTutorial)
	private Transform FindGuidePrefabParent(string path)
	{
		if (string.IsNullOrEmpty(path))
		{
			return null;
		}
		// For example, "UIMain:Panel:Btn" finds the GameObject "UIMain" and then its child path
		// "Panel/Btn". A single name returns the root itself.
		string[] names = path.Split(':');
		GameObject root = GameObject.Find(names[0]);
		if (root == null)
		{
			return null;
		}
		return names.Length == 1 ? root.transform : root.transform.Find(string.Join("/", names, 1, names.Length - 1));
	}
}
