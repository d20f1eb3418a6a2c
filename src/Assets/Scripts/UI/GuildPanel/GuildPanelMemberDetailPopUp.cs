/*
 * Popup with one guild member's details from a C_PlayerDetailResponse. ApplyInfo caches the
 * response and fills the portrait, frame, VIP digit sprites and labels. The buttons reuse the
 * cached player to open the retinue or equipment view, or to send a friend request, so ApplyInfo
 * must run before any button.
 */
using UnityEngine;

public class GuildPanelMemberDetailPopUp : MonoBehaviour 
{
	public UISprite playerPortrait;
	public UISprite border;
	public UISprite vipNum1;
	public UISprite vipNum2;
	
	public UILabel battlePowerLabel;
	public UILabel playerNameLabel;
	public UILabel rebornTimesLabel;
	public UILabel accumulatedContributionLabel;
	public UILabel todayContributionLabel;

	private C_PlayerDetailResponse playerDetailCache;


	public void  ApplyInfo(C_PlayerDetailResponse inputPlayerDetailResponse)
	{
		playerDetailCache = inputPlayerDetailResponse;
		
		playerPortrait.spriteName = inputPlayerDetailResponse.player.isMale == true 
			? "MalePortrait"
				: "FemalePortrait";
		// A grade of 0 or below gives "ItemBack", and grade 3 gives "ItemBack3". MakePixelPerfect
		// then sizes the sprite to the chosen frame.
		border.spriteName = "ItemBack" + (inputPlayerDetailResponse.player.peakArenaGrade <= 0 ? string.Empty 
			: inputPlayerDetailResponse.player.peakArenaGrade.ToString());
		border.MakePixelPerfect();
		
		// Levels above 9 use two digit sprites, so 12 shows "1" and "2". Lower levels use only the
		// first sprite and hide the second.
		if (inputPlayerDetailResponse.player.vipLevel > 9)
		{
			vipNum1.spriteName = (inputPlayerDetailResponse.player.vipLevel/10).ToString();
			vipNum2.spriteName = (inputPlayerDetailResponse.player.vipLevel%10).ToString();
			vipNum1.gameObject.SetActive(true);
			vipNum2.gameObject.SetActive(true);
		}
		else
		{
			vipNum1.spriteName = inputPlayerDetailResponse.player.vipLevel.ToString();
			vipNum1.gameObject.SetActive(true);
			vipNum2.gameObject.SetActive(false);
		}
		
		battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(inputPlayerDetailResponse.player.battlePower);
		playerNameLabel.text = inputPlayerDetailResponse.player.name;
		// The reborn count is followed by the localized LSInfo.转 suffix.
		rebornTimesLabel.text = inputPlayerDetailResponse.player.reborns + LSCManager.GetLS(LSInfo.转);
		accumulatedContributionLabel.text = inputPlayerDetailResponse.player.totalContribution.ToString();
		todayContributionLabel.text = inputPlayerDetailResponse.player.todayContribution.ToString();
	}

	public void OnShowRetinueBtnClicked()
	{
		UIMain.Instance.PopUpFriendInfoForRetinue(playerDetailCache.player);
	}

	public void OnShowEquipmentBtnClicked()
	{
		UIMain.Instance.PopUpFriendInfoForEquipment(playerDetailCache.player);
	}

	public void OnAddFriendBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		// The friend request takes the player id as a string.
		NetSender.instance.SEND_SOCIAL_FRIEND_SEND_REQ(playerDetailCache.player.id.ToString());
	}

	public void OnCloseBtnClicked()
	{
		gameObject.SetActive(false);
	}
}
