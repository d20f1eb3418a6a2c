/*
 * Renders one chat line for ChatPanel. A colored channel tag, the sender name and the message are
 * built into labels, and the content label's height sets the row height. Clicking the name offers
 * a friend request to that sender.
 */
using UnityEngine;

public class ChatDetail : MonoBehaviour
{
	public UILabel tabLabel;
	public UILabel playerNameLabel;
	public UILabel contentLabel;

	int playerId;

	public void ApplyInfo (ChatPanel.ChatType tabIndex, string playerName, string content, int playerId)
	{
		switch (tabIndex) {
		case ChatPanel.ChatType.World:
			tabLabel.text = "[ffff00]【" + LSCManager.GetLS(LSInfo.世界) + "】 [-]";
			break;
		case ChatPanel.ChatType.Guild:
			tabLabel.text = "[00ff00]【" + LSCManager.GetLS(LSInfo.公会) + "】 [-]";
			break;
		default:
			tabLabel.text = string.Empty;
			break;
		}

		// Each label starts with the previous label's text, so contentLabel holds the full line:
		// tag, then colored name and colon, then the message.
		playerNameLabel.text = tabLabel.text + "[fec894]" + playerName + "[-]：";
		contentLabel.text = playerNameLabel.text + content;
		this.playerId = playerId;

		FixBoxCollider(tabLabel);
		FixBoxCollider(playerNameLabel);
	}

	public int GetHeight ()
	{
		// Adds 34 units of padding to the wrapped content height. ChatPanel sums these values to
		// decide how far to scroll.
		return contentLabel.height + 34;
	}

	public void PlayerNameClick ()
	{
		// A negative ID disables the friend request for this line.
		if (playerId < 0) {
			return;
		}

		if (playerId == GameData.Instance.playerInfo.ID) {
			UIMain.Instance.thePopUpPanel.PopUpSingleBtnMessageBox (LSCManager.GetLS (LSInfo.错误), LSCManager.GetLS (LSInfo.你不能向自己申请好友));
			return;
		}

		UIMain.Instance.thePopUpPanel.PopUpTwoBtnMessageBox (LSCManager.GetLS (LSInfo.好友申请), LSCManager.GetLS (LSInfo.向该玩家发送好友申请), LSCManager.GetLS (LSInfo.是), LSCManager.GetLS (LSInfo.否));
		// Registers the confirm callback after opening the two-button box. OnAddFriendConfirmed
		// then sends the stored playerId.
		UIMain.Instance.thePopUpPanel.RegisterClickEvent (OnAddFriendConfirmed, null);
	}

	void OnAddFriendConfirmed ()
	{
		GameMain.instance.EnterWaitServerPanel ();
		NetSender.instance.SEND_SOCIAL_FRIEND_SEND_REQ (playerId.ToString ());
	}

	void FixBoxCollider (UILabel uilb)
	{
		// Sizes the collider to the label and centers it at (width/2, -height/2), so it spans
		// right and down from the label origin. A 200x30 label gets center (100, -15).
		if (!uilb.hasBoxCollider) {
			return;
		}

		BoxCollider bc = uilb.GetComponent<BoxCollider> ();
		bc.center = new Vector3 (uilb.width / 2, -uilb.height / 2, 0);
		bc.size = new Vector3 (uilb.width, uilb.height, 0);
	}
}
