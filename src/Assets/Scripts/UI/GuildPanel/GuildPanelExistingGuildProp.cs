/*
 * One row in the list of guilds the player can join. ApplyInfo hides the row for null input.
 * Otherwise it caches the summary and fills the labels, taking the capacity from the
 * GuildRankConfig for the guild's level. It then shows either the full mark or the apply or cancel
 * button, depending on whether the guild's id is in the player's unionApplyIDList. Apply and
 * cancel send the same request with flag 0 or 1. The server confirmation redraws the row from the
 * cached summary so the apply list is read again.
 */
using UnityEngine;

public class GuildPanelExistingGuildProp : VellaVexProp 
{
	public UISprite guildIcon;
	public UILabel guildeNameLabel;
	public UILabel guildLevelLabel;
	public UILabel guildCapacityLabel;
	public UILabel guildMasterNameLabel;
	public UILabel guildAnnouncementLabel;

	public GameObject alreadyFullMark;
	public GameObject applyGuildBtn;
	public GameObject cancelApplicationBtn;
	private C_UnionSummary infoCache;

	public void ApplyInfo(C_UnionSummary inputInfo)
	{
		if (inputInfo == null)
		{
			gameObject.SetActive(false);
			return;
		}

		gameObject.SetActive(true);
		infoCache = inputInfo;

		GuildConfigManager.GuildRankConfig guildRankConfig = GuildConfigManager.GetGuildRankConfig(inputInfo.unionLevel);

		if (guildIcon != null)
		{
			// unionIcon counts from 0 while sprite names count from 1, so icon 0 uses
			// "guildIcon1".
			guildIcon.spriteName = "guildIcon" + (inputInfo.unionIcon + 1).ToString();
		}
		guildeNameLabel.text = inputInfo.unionName;
		guildLevelLabel.text = "Lv." + inputInfo.unionLevel.ToString();
		guildCapacityLabel.text = inputInfo.num.ToString() + "/" + guildRankConfig.guildCapacity.ToString();
		guildMasterNameLabel.text = inputInfo.guildMasterName;
		guildAnnouncementLabel.text = inputInfo.recruit;

		// The guild counts as full only when the member count equals the capacity exactly. A full
		// guild hides both the apply and the cancel buttons.
		if (inputInfo.num == guildRankConfig.guildCapacity)
		{
			alreadyFullMark.SetActive(true);
			applyGuildBtn.SetActive(false);
			cancelApplicationBtn.SetActive(false);

		}
		else
		{
			alreadyFullMark.SetActive(false);

			if (GameData.Instance.playerInfo.unionInfo.unionApplyIDList.Contains(inputInfo.id) == true)
			{
				applyGuildBtn.SetActive(false);
				cancelApplicationBtn.SetActive(true);
			}
			else
			{
				applyGuildBtn.SetActive(true);
				cancelApplicationBtn.SetActive(false);
			}
		}
	}

	public void OnApplyGuildBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_UNION_APPLY(infoCache.id, 0);
	}

	public void OnCancelApplicationBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_UNION_APPLY(infoCache.id, 1);
	}

	public void OnUnionApplyServerConfirmed(C_UnionApplyResponse response)
	{
		if (infoCache != null)
		{
			ApplyInfo(infoCache);
		}
	}

	public override void ApplyInfo(VellaVexPropData data)
	{
		// Entry point for the VellaVex list. Data that is not a C_UnionSummary is logged and the
		// row is hidden.
		if (data is C_UnionSummary)
		{
			ApplyInfo(data as C_UnionSummary);
		}
		else
		{
			Debug.LogError("Unexpected");
			ApplyInfo(null);
		}
	}
}
