/*
 * Draws one seven-day target row from a C_SevenDaysTargetItem kept in targetItemCache: title,
 * progress text, up to three reward icons, and which of the claim button, go-to button or claimed
 * marks is visible. A claim click sends a reward request with the cached id. The server reply is
 * passed to every row, and each row redraws from its cache, marking itself claimed only when the
 * reply's id matches its own. ApplyInfo has to run before either button handler, since both read
 * the cache.
 */
using UnityEngine;

public class SevenDayTargetItemProp : UICustomProp {

	public UILabel titleLabel;

	public UILabel progressLabel;

	public GeneralItem rewardItem1;

	public GeneralItem rewardItem2;

	public GeneralItem rewardItem3;

	public GameObject claimRewardBtn;

	public GameObject gotoBtn;

	public GameObject[] claimedMarkArray;

	private C_SevenDaysTargetItem targetItemCache;

	public void ApplyInfo(C_SevenDaysTargetItem inputInfo)
	{
		targetItemCache = inputInfo;

		titleLabel.text = inputInfo.title + ":" + inputInfo.desc ;

		// Type 13 compares the player's battle power with maxNum. Types 80, 104 and 1 show no
		// progress, and every other type shows currentNum/maxNum.
		if(inputInfo.type == 13)
		{
			//battle score
			progressLabel.text = HelperTools.TranslateBigDecimalToGString(GameData.Instance.playerInfo.playerBattleInfo.battlePower) + "/" + HelperTools.TranslateBigDecimalToGString((BigDecimal)inputInfo.maxNum);
		}
		else if(inputInfo.type == 80)
		{
			progressLabel.text = string.Empty;
		}
		else if(inputInfo.type == 104)
		{
			progressLabel.text = string.Empty;
		}
		else if(inputInfo.type == 1)
		{
			progressLabel.text = string.Empty;
		}
		else 
		{
			progressLabel.text = HelperTools.TranslateDoubleToGString(inputInfo.currentNum) + "/" + HelperTools.TranslateDoubleToGString(inputInfo.maxNum);
		}

		// Reward slots fill in order and unused ones hide: two rewards fill slots one and two and
		// hide slot three.
		if(inputInfo.rewardItems.Items.Count > 0)
		{
			rewardItem1.ApplyInfo(inputInfo.rewardItems.Items[0]);
		}
		else
		{
			rewardItem1.Hide();
		}
		
		if(inputInfo.rewardItems.Items.Count > 1)
		{
			rewardItem2.ApplyInfo(inputInfo.rewardItems.Items[1]);
		}
		else
		{
			rewardItem2.Hide();
		}
		
		if(inputInfo.rewardItems.Items.Count > 2)
		{
			rewardItem3.ApplyInfo(inputInfo.rewardItems.Items[2]);
		}
		else
		{
			rewardItem3.Hide();
		}

		// An achieved, unclaimed item shows only the claim button. An unachieved one shows only
		// the go-to button. A claimed one shows neither button, plus the claimed marks.
		claimRewardBtn.SetActive(inputInfo.achieved == true && inputInfo.gotten == false);
		gotoBtn.SetActive(inputInfo.achieved == false);
		
		for(int i = 0 ; i < claimedMarkArray.Length ; i++)
		{
			claimedMarkArray[i].SetActive(inputInfo.gotten);
		}
	}

	public void OnClaimRewardBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();

		NetSender.instance.SEND_SEVEN_DAYS_TARGET_GET_REWARD(targetItemCache.id);

	}

	public void OnGotoBtnClicked()
	{
		HelperTools.HandleAchivementTypeJumpTo(targetItemCache.type);
	}

	public void OnServerConfirmClaimRewardBtn(C_SevenDaysGetReward result)
	{
		if(result.id == targetItemCache.id)
		{
			targetItemCache.gotten = true;
			ApplyInfo(targetItemCache);
		}
		else
		{
			ApplyInfo(targetItemCache);
		}
	}
}
