/*
 * Guild creation dialog. PopUp clears the name and selects the first icon. The icon children call
 * OnIconClicked to move the single selected mark. The create button checks for 500 diamonds, reads
 * the selected icon from the marks, and validates the name's length, banned keywords and emoji
 * before sending SEND_UNION_CREATE. Closing plays an animation and hides the dialog when the
 * animation finishes.
 */
using UnityEngine;

public class GuildPanelCreateGuildPopUp : UIBasePopUpPanel 
{
	public UIInput guildNameInput;
	public GuildPanelCreatePopUpSingleGuildIcon[] singleGuildIcons;


	public void PopUp()
	{
		gameObject.SetActive(true);
		PlayPopUpAnimation();
		guildNameInput.value = string.Empty;
		for (int i = 0; i < singleGuildIcons.Length; ++i)
		{
			if (i == 0)
			{
				singleGuildIcons[i].selectedMark.SetActive(true);
			}
			else
			{
				singleGuildIcons[i].selectedMark.SetActive(false);
			}
		}
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}

	public void OnCreateGuildBtnClicked()
	{
		// With fewer than 500 diamonds the shortage is shown instead, for example 180 when the
		// player has 320.
		if (GameData.Instance.playerInfo.Diamond < 500)
		{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(500 - GameData.Instance.playerInfo.Diamond);
		}
		else
		{
			int guildIconIndex = 0;
			// The index comes from the active mark, and the last active one wins. If no mark is
			// active, icon 0 is sent.
			for (int i = 0; i < singleGuildIcons.Length; ++i)
			{
				if (singleGuildIcons[i].selectedMark.activeSelf == true)
				{
					guildIconIndex = i;
				}
			}

			// Length counts UTF-16 characters and both bounds are inclusive: 3 characters pass and
			// 9 fail.
			if (guildNameInput.value.Length >= 3 && guildNameInput.value.Length <= 8)
			{
				if (KeywordsFilterManager.Instance.ContainIllegalityWords(guildNameInput.value) == false)
				{
					if (HelperTools.ContainsUsualEmoji(guildNameInput.value) == false)
					{
						GameMain.instance.EnterWaitServerPanel();
						NetSender.instance.SEND_UNION_CREATE(guildNameInput.value, guildIconIndex);
					}
					else
					{
						UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误),
						                                         LSCManager.GetLS(LSInfo.输入信息中包含无法识别内容请重新输入));
					}
				}
				else
				{
					UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误), 
					                                         LSCManager.GetLS(LSInfo.公会名字存在敏感字_请重新输入));
				}

				
			}
			else
			{
				UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), 
				                                         LSCManager.GetLS(LSInfo.公会名长度限制在3_8));
			}
		}	
	}

	public void OnIconClicked(int index)
	{
		// Marks only the matching icon. An out-of-range index clears every mark, so create would
		// then send icon 0.
		for (int i = 0; i < singleGuildIcons.Length; ++i)
		{
			if (i == index)
			{
				singleGuildIcons[i].selectedMark.SetActive(true);
			}
			else
			{
				singleGuildIcons[i].selectedMark.SetActive(false);
			}
		}
	}
}
