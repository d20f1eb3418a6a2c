/*
 * Popup for editing a guild announcement. PopUp shows it with the previous text and remembers
 * which change type to send. Confirm rejects text that fails the keyword filter or the emoji check
 * before calling SEND_UNION_INFO_CHANGE. Confirm does not hide the popup; only cancel deactivates
 * it here.
 */
using UnityEngine;

public class GuildPanelChangeAnnoucementPopUp : MonoBehaviour 
{
	public UIInput annoucementInput;

	/// <summary>
	/// Set by PopUp and chooses the change type sent on confirm.
	/// </summary>
	bool operatingExternal;
	public void PopUp(string formerAnnoucement,bool inputOperatingExternal)
	{
		gameObject.SetActive(true);
		operatingExternal =	inputOperatingExternal;

		annoucementInput.value = formerAnnoucement;
		annoucementInput.label.text = formerAnnoucement;
	}

	public void OnCancelBtnClicked()
	{
		gameObject.SetActive(false);
	}

	public void OnConfirmedBtnClicked()
	{
		if (KeywordsFilterManager.Instance.ContainIllegalityWords(annoucementInput.value) == true)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误),
			                                         LSCManager.GetLS(LSInfo.输入信息存在敏感字_请重新输入));
		}
		else if (HelperTools.ContainsUsualEmoji(annoucementInput.value) == true)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误),
			                                         LSCManager.GetLS(LSInfo.输入信息中包含无法识别内容请重新输入));
		}
		else
		{
			GameMain.instance.EnterWaitServerPanel();

			// True sends change type 1 and false sends type 0, both with the same input text.
			if (operatingExternal == true)
			{
				NetSender.instance.SEND_UNION_INFO_CHANGE(1, annoucementInput.value);
			}
			else
			{
				NetSender.instance.SEND_UNION_INFO_CHANGE(0, annoucementInput.value);
			}
		}
	}
}
