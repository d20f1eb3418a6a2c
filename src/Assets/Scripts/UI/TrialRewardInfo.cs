/*
 * Fills three labels for a survivor trial ranking from its reward config: a rank text, the talent
 * reward and the rule reward. Config rankings 1 to 10 show a single number, and -1 shows an
 * open-ended last tier. Any other ranking shows a range that starts one past the previous config
 * entry's ranking.
 */
using UnityEngine;

public class TrialRewardInfo : MonoBehaviour
{

	public UILabel rankingRewardLabel;

	public UILabel rankingTalentRewardLabel;

	public UILabel rankingRuleRewardLabel;

	public void ApplyInfo(int ranking)
	{
		SurvivorRewardConfigManager.SurvivorRewardConfig
			theSurvivorRewardConfig = SurvivorRewardConfigManager.GetSurvivorTrialRewardConfig(ranking);

		if (theSurvivorRewardConfig.ranking <= 10 && theSurvivorRewardConfig.ranking > 0)
		{
			rankingRewardLabel.text = theSurvivorRewardConfig.ranking.ToString();
		}
		else if (theSurvivorRewardConfig.ranking == -1)
		{

			// The open tier starts one past the ranking of the config at key Count - 2, e.g. "51-
			// " when that ranking is 50.
			rankingRewardLabel.text = ((SurvivorRewardConfigManager.GetSurvivorTrialRewardConfig(SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 2).ranking + 1).ToString() + "- ");
		

		}
		else
		{
			// The entry at key ranking - 1 supplies the range start, so 20 there and 50 here show
			// "21-50".
			rankingRewardLabel.text = ((SurvivorRewardConfigManager.survivorRewardConfigDic[ranking - 1].ranking + 1).ToString()
			                           + "-" + theSurvivorRewardConfig.ranking.ToString());
		}

		rankingTalentRewardLabel.text = theSurvivorRewardConfig.talentReward.ToString();
		rankingRuleRewardLabel.text = theSurvivorRewardConfig.ruleReward.ToString();

	}

}
