/*
 * Runs the in-guild view as a set of sections: main, affairs, altar, shop and boss. Writing
 * RecentState switches the visible section and refreshes it. The altar is the exception: it shows
 * the wait panel and requests donate info, and only HandleUnionDonateGetInfo later makes it
 * visible. ApplyInfo opens the boss section once if loading asked for it, and otherwise opens the
 * main section. Gold and experience updates fan out to every section, and the alert marks reflect
 * GameData counters.
 */
using UnityEngine;

public class GuildPanelAlreadyInGuildRoot : MonoBehaviour 
{
	public enum GuildState
	{
		MainState,
		AffairState,
		AltarState,
		ShopState,
		BossState,
		NoneState,
	}

	public GuildPanelMainRoot mainRoot;
	public GuildPanelAffairRoot guildAffairRoot;
	public GuildPanelAltarRoot guildAltarRoot;
	public GuildPanelShopRoot guildShopRoot;
	public GuildPanelBossRoot guildBossRoot;

	public SingleAlertMark[] affairSingleAlertMarks;
	public SingleAlertMark[] altarSingleAlertMarks;
	public SingleAlertMark[] shopSingleAlertMarks;
	public SingleAlertMark[] guildBossSingleAlertMarks;
	
	private GuildState _recentState;
	/// <summary>
	/// Every assignment runs ApplyState, including repeats of the same value.
	/// </summary>
	public GuildState RecentState
	{
		get{ return _recentState; }
		set
		{
			_recentState = value;
			ApplyState();
		}
	}

	public UIBasePopUpPanel descriptionPopUp;
	public GameObject guildMainDescription;
	public GameObject guildAltarDescription;
	public GameObject guildBossDescription;

	public void ApplyInfo()
	{
		// The boss request is one-shot. It is reset to None before switching, so later calls fall
		// back to the main section.
		if( LoadingManager.Instance.targetPanelAfterLoadToMainScene == FadeToAfterLoadMainScene.GuildBossState )
		{
			LoadingManager.Instance.targetPanelAfterLoadToMainScene = FadeToAfterLoadMainScene.None;
			RecentState = GuildState.BossState;
		}
		else
		{
			RecentState = GuildState.MainState;
		}

		// Alert marks are refreshed after the section switch.
		UpdateSAM();
	}

	/// <summary>
	/// Main, affair, shop and boss each leave exactly their own root active and then refresh it.
	/// Altar changes no visibility until the server replies. NoneState matches no branch and
	/// changes nothing.
	/// </summary>
	void ApplyState()
	{
		if( RecentState == GuildState.MainState )
		{
			mainRoot.gameObject.SetActive( RecentState == GuildState.MainState );
			guildAffairRoot.gameObject.SetActive( RecentState == GuildState.AffairState );
			guildAltarRoot.gameObject.SetActive( RecentState == GuildState.AltarState );
			guildShopRoot.gameObject.SetActive( RecentState == GuildState.ShopState );
			guildBossRoot.gameObject.SetActive( RecentState == GuildState.BossState );

			mainRoot.ApplyInfo();
		}
		else if( RecentState == GuildState.AffairState )
		{
			mainRoot.gameObject.SetActive( RecentState == GuildState.MainState );
			guildAffairRoot.gameObject.SetActive( RecentState == GuildState.AffairState );
			guildAltarRoot.gameObject.SetActive( RecentState == GuildState.AltarState );
			guildShopRoot.gameObject.SetActive( RecentState == GuildState.ShopState );
			guildBossRoot.gameObject.SetActive( RecentState == GuildState.BossState );

			guildAffairRoot.ApplyInfo();
		}
		else if( RecentState == GuildState.AltarState )
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_GET_UNION_DONATE_INFO();
		}
		else if( RecentState == GuildState.ShopState )
		{
			mainRoot.gameObject.SetActive( RecentState == GuildState.MainState );
			guildAffairRoot.gameObject.SetActive( RecentState == GuildState.AffairState );
			guildAltarRoot.gameObject.SetActive( RecentState == GuildState.AltarState );
			guildShopRoot.gameObject.SetActive( RecentState == GuildState.ShopState );
			guildBossRoot.gameObject.SetActive( RecentState == GuildState.BossState );

			guildShopRoot.ApplyInfo();
		}
		else if( RecentState == GuildState.BossState )
		{
			mainRoot.gameObject.SetActive( RecentState == GuildState.MainState );
			guildAffairRoot.gameObject.SetActive( RecentState == GuildState.AffairState );
			guildAltarRoot.gameObject.SetActive( RecentState == GuildState.AltarState );
			guildShopRoot.gameObject.SetActive( RecentState == GuildState.ShopState );
			guildBossRoot.gameObject.SetActive( RecentState == GuildState.BossState );

			guildBossRoot.ApplyInfo();
		}
	}

	/// <summary>
	/// This is the second half of entering the altar: it shows only the altar root and fills it
	/// with the donate info.
	/// </summary>
	public void HandleUnionDonateGetInfo( C_UnionDonateInfoResponse result )
	{
		mainRoot.gameObject.SetActive( false );
		guildAffairRoot.gameObject.SetActive( false );
		guildAltarRoot.gameObject.SetActive( true );
		guildShopRoot.gameObject.SetActive( false );
		guildBossRoot.gameObject.SetActive( false );

		UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildAltarRoot.ApplyInfoImpl( result );
	}

	/// <summary>
	/// Each section is notified, whether it is visible or not.
	/// </summary>
	public void UpdateUnionGold()
	{
		mainRoot.UpdateUnionGold();
		guildAffairRoot.UpdateUnionGold();
		guildAltarRoot.UpdateUnionGold();
		guildShopRoot.UpdateUnionGold();
		guildBossRoot.UpdateUnionGold();
	}

	public void UpdateUnionExp()
	{
		mainRoot.UpdateUnionExp();
		guildAffairRoot.UpdateUnionExp();
		guildAltarRoot.UpdateUnionExp();
		guildShopRoot.UpdateUnionExp();
		guildBossRoot.UpdateUnionExp();
	}

	/// <summary>
	/// Each description button opens the shared popup with its animation and shows exactly one of
	/// the three description objects.
	/// </summary>
	public void OnGuildMainDescriptionBtnClicked()
	{
		descriptionPopUp.gameObject.SetActive( true );
		descriptionPopUp.PlayPopUpAnimation();
		guildMainDescription.SetActive( true );
		guildAltarDescription.SetActive( false );
		guildBossDescription.SetActive( false );
	}

	public void OnGuildAltarDescriptionBtnClicked()
	{
		descriptionPopUp.gameObject.SetActive( true );
		descriptionPopUp.PlayPopUpAnimation();
		guildMainDescription.SetActive( false );
		guildAltarDescription.SetActive( true );
		guildBossDescription.SetActive( false );
	}

	public void OnGuildBossDescriptionBtnClicked()
	{
		descriptionPopUp.gameObject.SetActive( true );
		descriptionPopUp.PlayPopUpAnimation();
		guildMainDescription.SetActive( false );
		guildAltarDescription.SetActive( false );
		guildBossDescription.SetActive( true );
	}

	public void OnDescriptionPopUpClosed()
	{
		descriptionPopUp.gameObject.SetActive( false );
	}

	/// <summary>
	/// Each of the four mark groups reads its own GameData counter. A positive count shows every
	/// mark in the group, while zero or a negative count hides them. An empty array does nothing.
	/// </summary>
	public void UpdateSAM()
	{
		for( int i = 0; i < affairSingleAlertMarks.Length; i ++ )
		{
			int tmpChallengeNumber = GameData.Instance.guildAffairAlert;
			if( tmpChallengeNumber > 0 )
			{
				affairSingleAlertMarks[i].ApplyInfo( true );
			}
			else
			{
				affairSingleAlertMarks[i].Hide();
			}
		}

		for( int i = 0; i < altarSingleAlertMarks.Length; i ++ )
		{
			int tmpChallengeNumber = GameData.Instance.guildAltarAlert;
			if( tmpChallengeNumber > 0 )
			{
				altarSingleAlertMarks[i].ApplyInfo( true );
			}
			else
			{
				altarSingleAlertMarks[i].Hide();
			}
		}

		for( int i = 0; i < shopSingleAlertMarks.Length; i ++ )
		{
			int tmpChallengeNumber = GameData.Instance.guildShopAlert;
			if( tmpChallengeNumber > 0 )
			{
				shopSingleAlertMarks[i].ApplyInfo( true );
			}
			else
			{
				shopSingleAlertMarks[i].Hide();
			}
		}

		for( int i = 0; i < guildBossSingleAlertMarks.Length; i ++ )
		{
			int tmpChallengeNumber = GameData.Instance.guildBossAlert;
			if( tmpChallengeNumber > 0 )
			{
				guildBossSingleAlertMarks[i].ApplyInfo( true );
			}
			else
			{
				guildBossSingleAlertMarks[i].Hide();
			}
		}
	}
}
