/*
 * Front page of the guild panel for a player who is already in a guild. ApplyInfo fills the name,
 * level slider and notice from GameData.Instance.unionDetailCache, plus the player's unionGold.
 * The buttons switch theAlreadyInGuildRoot.RecentState to the affair, altar, shop or boss page.
 * UpdateUnionGold and UpdateUnionExp each refresh one part without redoing the rest.
 */
using UnityEngine;

public class GuildPanelMainRoot : MonoBehaviour 
{
	public GuildPanelAlreadyInGuildRoot theAlreadyInGuildRoot;
	public UILabel guildNameLabel;
	public GuildLvSlider theGuildLvSlider;
	public UILabel annoucementLabel;
	public UILabel contributionLabel;



	public void ApplyInfo()
	{
		C_UnionDetail unionDetail = GameData.Instance.unionDetailCache;

		guildNameLabel.text = unionDetail.unionName;
		theGuildLvSlider.ApplyInfo(unionDetail);
		annoucementLabel.text = unionDetail.notice;
		contributionLabel.text = GameData.Instance.playerInfo.unionInfo.unionGold.ToString();
		UpdateSAM();
	}

	void UpdateSAM()
	{
	}

	public void OnAffairBtnClicked()
	{
		theAlreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.AffairState;
	}

	public void OnAltarBtnClicked()
	{
		theAlreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.AltarState;
	}

	
	public void OnShopBtnClicked()
	{
		theAlreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.ShopState;
	}

	public void OnBossBtnClicked()
	{
		theAlreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.BossState;
	}

	public void UpdateUnionGold()
	{
		contributionLabel.text = GameData.Instance.playerInfo.unionInfo.unionGold.ToString();
	}

	/// <summary>
	/// Reads the cached union detail again, so the cache must already hold the new experience.
	/// </summary>
	public void UpdateUnionExp()
	{
		C_UnionDetail unionDetail = GameData.Instance.unionDetailCache;
		theGuildLvSlider.ApplyInfo(unionDetail);
	}
}
