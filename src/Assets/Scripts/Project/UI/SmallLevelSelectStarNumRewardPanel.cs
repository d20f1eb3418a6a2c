/*
 * Sums the stars of every small stage in a big stage and sets up to three reward boxes against
 * that stage's three star thresholds. Each box gets this panel and its 1-based reward number.
 * OnServerConfirmed redraws from the cached info object, so the boxes follow whatever sentLevels
 * it holds by then.
 */
using UnityEngine;

// 关卡选择中一个大关的星数奖励: 三个宝箱, 星数达到门槛可领取, 已领取的打开
public class SmallLevelSelectStarNumRewardPanel : MonoBehaviour
{
	public SmallLevelSelectStarNumRewardPanelBox[] boxes;
	public UILabel totalStarNumLabel;

	public C_BossIroIroInfoOfTargetBigStage infoCache;

	public SmallLevelSelectStarNumRewardPanelBox theFirstBox
	{
		get { return boxes[0]; }
	}

	// 服务器确认领取后, 按更新后的已领取记录刷新宝箱
	public void OnServerConfirmed(C_BossAchievementGetRewardResponse response)
	{
		ApplyInfo(infoCache);
	}

	public void ApplyInfo(C_BossIroIroInfoOfTargetBigStage inputInfo)
	{
		infoCache = inputInfo;
		StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(inputInfo.bigStageID);
		int totalStars = 0;
		for (int i = 0; i < inputInfo.smallStageIroIroInfoList.Count; i++)
		{
			totalStars += inputInfo.smallStageIroIroInfoList[i].star;
		}
		totalStarNumLabel.text = totalStars.ToString();
		int[] thresholds = { bigStageConfig.starNumThreshold1, bigStageConfig.starNumThreshold2, bigStageConfig.starNumThreshold3 };
		for (int i = 0; i < boxes.Length && i < thresholds.Length; i++)
		{
			boxes[i].parentPanel = this;
			boxes[i].rewardNo = i + 1;
			boxes[i].SetStarNum(thresholds[i]);
			// Already-sent rewards open first. A threshold of 0 or below never becomes claimable:
			// 7 stars against a threshold of 5 is claimable, but against 0 the box stays closed.
			if (inputInfo.sentLevels.Contains(i + 1))
			{
				boxes[i].SetToOpen();
			}
			else if (totalStars >= thresholds[i] && thresholds[i] > 0)
			{
				boxes[i].SetToReadyToClaim();
			}
			else
			{
				boxes[i].SetToClose();
			}
		}
	}
}
