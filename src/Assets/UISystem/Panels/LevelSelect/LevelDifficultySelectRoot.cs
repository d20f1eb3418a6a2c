/*
 * Shows a row of difficulty tabs starting at the first difficulty and marks the operating one. Tab
 * clicks and both arrows all go through Init, which redraws every tab and rewires its click. A tab
 * click makes that tab's difficulty the operating one and asks the level select panel to list its
 * big stages. The arrows only shift the first shown difficulty and leave the operating one as it
 * is.
 */
using UnityEngine;

// 关卡选择(D模式)的难度页签: 一排难度从RecentFirstLevelDifficult开始, 当前选中RecentOperatingLevelDifficult
public class LevelDifficultySelectRoot : MonoBehaviour
{
	public GameObject[] difficultyTabs;
	public UILabel[] difficultyNameLabels;
	public GameObject[] selectedMarks;

	private int recentFirstLevelDifficult = 1;
	private int recentOperatingLevelDifficult = 1;

	public int RecentFirstLevelDifficult
	{
		get { return recentFirstLevelDifficult; }
	}

	public int RecentOperatingLevelDifficult
	{
		get { return recentOperatingLevelDifficult; }
	}

	public void Init(int firstDifficult, int operatingDifficult)
	{
		// Clamped to 1, so the left arrow stops at the first difficulty: from 1, Init(0, …) keeps
		// 1.
		recentFirstLevelDifficult = Mathf.Max(1, firstDifficult);
		recentOperatingLevelDifficult = operatingDifficult;
		for (int i = 0; i < difficultyTabs.Length; i++)
		{
			difficultyNameLabels[i].text = StageRankConfigManager.GetStageRankConfig(recentFirstLevelDifficult + i).name;
			// Tab i shows difficulty first+i, so with first 3 and operating 4 only tab 1 is
			// marked.
			selectedMarks[i].SetActive(recentFirstLevelDifficult + i == recentOperatingLevelDifficult);
			UIEventListener.Get(difficultyTabs[i]).onClick = OnDifficultyTabClicked;
		}
	}

	void OnDifficultyTabClicked(GameObject go)
	{
		int index = System.Array.IndexOf(difficultyTabs, go);
		Init(recentFirstLevelDifficult, recentFirstLevelDifficult + index);
		UIMain.Instance.theLevelSelectPanel.ShowBigStages(recentOperatingLevelDifficult);
	}

	public void OnLeftArrowClicked()
	{
		Init(recentFirstLevelDifficult - 1, recentOperatingLevelDifficult);
	}

	public void OnRightArrowClicked()
	{
		Init(recentFirstLevelDifficult + 1, recentOperatingLevelDifficult);
	}
}
