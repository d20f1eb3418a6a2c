/*
 * Fills one achievement row from a C_AchievementItem: icon, text, progress, up to two reward slots
 * and the claim button state. The item is kept in achievementItemCache so the click handlers can
 * act on it later. A claim registers the id with the owning AchievementItemPropRoot before the
 * request is sent, which is how the root knows which row to replace afterwards.
 */
using UnityEngine;

public class AchievementItemProp : UICustomProp {
	public UISprite achievmentIconSprite;
	public UILabel titleLabel;
	public UILabel descriptionLabel;
	public UILabel progressLabel;
	public GeneralItem theRewardItem1;
	public GeneralItem theRewardItem2;
	public GameObject gotoBtn;
	public GameObject claimRewardBtn;
	public GameObject claimRewardBtn_Gray;

	public C_AchievementItem achievementItemCache = null;


	public void ApplyInfo( C_AchievementItem inputInfo )
	{
		achievementItemCache = inputInfo;

		achievmentIconSprite.spriteName = inputInfo.icon;
		titleLabel.text = inputInfo.description;
		if( inputInfo.achievementType == 13 )
		{
			Debug.LogWarning( "服务器认为的战斗力:" + HelperTools.TranslateBigDecimalToGString( GameData.Instance.playerInfo.playerBattleInfo.battlePower ) );
		}
		//不显示数字进度
		if( inputInfo.achievementType == 104
		    || inputInfo.achievementType == 80)
		{
			progressLabel.text = string.Empty;
		}
		else
		{
			progressLabel.text = HelperTools.TranslateBigDecimalToGString ( inputInfo.currentNum ) + "/" + HelperTools.TranslateBigDecimalToGString ( inputInfo.maxNum );
		}


		// Rewards past the second are not shown, and an empty slot is hidden.
		if( inputInfo.reward.Items.Count > 0 )
		{
			theRewardItem1.ApplyInfo( inputInfo.reward.Items[0] );
		}
		else
		{
			theRewardItem1.Hide();
		}

		if( inputInfo.reward.Items.Count > 1 )
		{
			theRewardItem2.ApplyInfo( inputInfo.reward.Items[1] );
		}
		else
		{
			theRewardItem2.Hide();
		}


		// The active claim button shows only for items that are achieved but not yet claimed;
		// unachieved and already claimed items both show the gray one.
		if( !inputInfo.achieved )//没达成
		{
			claimRewardBtn.SetActive( false );
			claimRewardBtn_Gray.SetActive( true );
		}
		else if( inputInfo.achieved && !inputInfo.gotten )//达成，但没领取
		{
			claimRewardBtn.SetActive( true );
			claimRewardBtn_Gray.SetActive( false );
		}
		else if( inputInfo.achieved && inputInfo.gotten )//达成，且领取了
		{
			claimRewardBtn.SetActive( false );
			claimRewardBtn_Gray.SetActive( true );
		}
	}


	public void OnGotoBtnClicked()
	{
		HelperTools.HandleAchivementTypeJumpTo ( achievementItemCache.achievementType );
	}

	public void OnClaimRewardBtnClicked()
	{
		// This must happen before the send, because the root's refresh finds the row to replace by
		// this registered id.
		thePropRoot.GetComponent<AchievementItemPropRoot>().RegisterClaimRewardAchievementInfoID( achievementItemCache.id );

		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ACHIEVEMENT_GET_REWARD( achievementItemCache.id );
	}

	/// <summary>
	/// It matches by id, so calling it on every row changes only the claimed one, where both
	/// buttons are hidden.
	/// </summary>
	public void RefreshAfterServerConfirmClaimReward( int inputOperatingAchievementID )
	{
		if( achievementItemCache.id == inputOperatingAchievementID )
		{
			achievementItemCache.gotten = true;

			claimRewardBtn.SetActive( false );
			claimRewardBtn_Gray.SetActive( false );
		}
	}

	
}
