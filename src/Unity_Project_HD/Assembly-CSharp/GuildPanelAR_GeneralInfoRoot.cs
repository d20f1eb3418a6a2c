/*
 * Fills the guild's general-info tab from GameData's cached union detail: icon, name, level,
 * member count against capacity, master name and both announcements. It also shows or hides the
 * quit, disband and announcement-edit controls according to the local player's position in the
 * guild. Disband and quit first ask for confirmation in a message box, and only the confirm
 * callback shows the wait panel and sends the request.
 */
using UnityEngine;

public class GuildPanelAR_GeneralInfoRoot : MonoBehaviour 
{
	public UISprite guildIcon;
	public UILabel guildNameLabel;
	public UILabel guildLevelLabel;
	public UILabel memberNumLabel;
	public UILabel masterNameLabel;
	public UILabel internalAnnoucementLabel;
	public UILabel externalAnnoucementLabel;
	public GameObject internalAnnouncementChangeGO;
	public GameObject externalAnnoucementChangeGO;
	public GameObject quitBtn;
	public GameObject retireBtn;

	public void ApplyInfo()
	{
		C_UnionDetail tmpUnionDetail = GameData.Instance.unionDetailCache;
		// Icon sprites are numbered from one, so unionIcon 0 maps to "guildIcon1" and 4 maps to
		// "guildIcon5".
		guildIcon.spriteName = "guildIcon" + ( tmpUnionDetail.unionIcon + 1 ).ToString();
		guildNameLabel.text = tmpUnionDetail.unionName;
		guildLevelLabel.text = "Lv." + tmpUnionDetail.unionLevel.ToString();

		GuildConfigManager.GuildRankConfig tmpGuildRankConfig = GuildConfigManager.GetGuildRankConfig( tmpUnionDetail.unionLevel );
		// Capacity comes from the rank config for the current level. For example, 12 members at a
		// level with capacity 20 reads "12/20".
		memberNumLabel.text = tmpUnionDetail.memberList.Count.ToString() + "/" + tmpGuildRankConfig.guildCapacity.ToString();

		// The label keeps "---" when no member has type 0. If several members have type 0, the
		// last one in the list wins.
		masterNameLabel.text = "---";
		for( int i = 0; i < tmpUnionDetail.memberList.Count; i ++ )
		{
			if( tmpUnionDetail.memberList[i].type == 0 )
			{
				masterNameLabel.text = tmpUnionDetail.memberList[i].name;
			}
		}

		ApplyPlayerUnionIdentity();

		internalAnnoucementLabel.text = tmpUnionDetail.notice;
		externalAnnoucementLabel.text = tmpUnionDetail.recruitment;
	}

	public void ApplyPlayerUnionIdentity()
	{
		C_UnionDetail tmpUnionDetail = GameData.Instance.unionDetailCache;
		// The position is -1 when the player is not in memberList, and 0, 1 or 2 otherwise
		// according to the branches below.
		int playerUnionPosition = tmpUnionDetail.GetTargetPlayerPosition( GameData.Instance.playerInfo.ID );

		// Position -1 hides every control. Position 0 gets disband plus both edit buttons, 1 gets
		// quit plus edits, and 2 gets quit only. Any other value leaves the controls as they were.
		if( playerUnionPosition == -1 )
		{
			quitBtn.SetActive( false );
			retireBtn.SetActive( false );
			internalAnnouncementChangeGO.SetActive( false );
			externalAnnoucementChangeGO.SetActive( false );
		}
		else if( playerUnionPosition == 0 )
		{
			quitBtn.SetActive( false );
			retireBtn.SetActive( true );
			internalAnnouncementChangeGO.SetActive( true );
			externalAnnoucementChangeGO.SetActive( true );
		}
		else if( playerUnionPosition == 1 )
		{
			quitBtn.SetActive( true );
			retireBtn.SetActive( false );
			internalAnnouncementChangeGO.SetActive( true );
			externalAnnoucementChangeGO.SetActive( true );
		}
		else if( playerUnionPosition == 2 )
		{
			quitBtn.SetActive( true );
			retireBtn.SetActive( false );
			internalAnnouncementChangeGO.SetActive( false );
			externalAnnoucementChangeGO.SetActive( false );
		}
	}

	public void OnChange()
	{
		Debug.LogError( "OnChange" );
	}

	public void OnRetireBtnClicked()
	{
		// The disband request is deferred to OnRetireBtnClickedImpl, which runs only if the
		// message box is confirmed. The null argument is the cancel action.
		UIMain.Instance.PopUpMessageBox( LSCManager.GetLS( LSInfo.提示 ), LSCManager.GetLS( LSInfo.您确定要解散本公会吗 ), OnRetireBtnClickedImpl, null );
	}

	void OnRetireBtnClickedImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_UNION_RETIRE();
	}

	public void OnQuitBtnClicked()
	{
		// Same confirm-then-send pattern as disbanding; the request goes out only from
		// OnQuitBtnClickedImpl.
		UIMain.Instance.PopUpMessageBox( LSCManager.GetLS( LSInfo.提示 ), LSCManager.GetLS( LSInfo.您确定要退出公会吗_退出后24小时内您将不能再加入任一公会哦 ), OnQuitBtnClickedImpl, null );
	}

	void OnQuitBtnClickedImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_UNION_MEMBER_QUIT();
	}
}
