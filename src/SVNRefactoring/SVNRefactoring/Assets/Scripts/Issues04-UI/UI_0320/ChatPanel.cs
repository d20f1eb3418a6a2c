/*
 * Chat window with World and Guild channels. Messages and unread counts live in GameData lists
 * indexed by the ChatType number. Switching channel highlights its tab, clears that channel's
 * unread count and refills pooled ChatDetail rows; one frame later it lays out the table and
 * scrolls the bottom into view. Sending in the World channel uses item 50012, with a 20-diamond
 * offer when none are held, and the filtered text goes to the server through NetSender.
 */
using System;
using System.Collections;
using m;
using System.Collections.Generic;
using UnityEngine;

public class ChatPanel : MonoBehaviour
{
	/// <summary>
	/// The numeric values index channelSpList, SAMList, chatUnReadNumList and chatContentList, so
	/// they must match the order of those lists.
	/// </summary>
	public enum ChatType
	{
		World = 0,
		Guild = 1,
	}

	public List<UISprite> channelSpList;
	public UILabel costNumLabel;
	public UILabel HaveNumLabel;

	public UIInput theInput;
	public GameObject suonaRoot;
	public GameObject inputRoot;

	public GameObject contentPanel;
	public UITable uiTable;
	public GameObject contentTemplate;

	public List<SingleAlertMark> SAMList;
	public ChatType currentChatType;

	/// <summary>
	/// Row objects are reused between refreshes and never destroyed. Rows past the current message
	/// count stay hidden.
	/// </summary>
	public List<GameObject> contentPool = new List<GameObject>();

	public void WorldChannelClick ()
	{
		if (currentChatType == ChatType.World) {
			return;
		}

		ChangeChatType (ChatType.World);
	}

	public void GuildChannelClick ()
	{
		if (currentChatType == ChatType.Guild) {
			return;
		}

		ChangeChatType (ChatType.Guild);
	}

	public void OnReturnClick ()
	{
		UIMain.Instance.ReturnToLastUIState ();
	}

	void ChangeChatType (ChatType theCT)
	{
		for (int i = 0; i < channelSpList.Count; i++) {
			// Tab i is lit when it equals the chosen type's number.
			if (theCT == (ChatType)i) {
				channelSpList [i].spriteName = "Tips_Light";
			} else {
				channelSpList [i].spriteName = "Tips";
			}
		}

		if (theCT == ChatType.World) {
			suonaRoot.SetActive (true);
			inputRoot.transform.localPosition = new Vector3 (0, 100, 0);
		} else if (theCT == ChatType.Guild) {
			suonaRoot.SetActive (false);
			inputRoot.transform.localPosition = new Vector3 (0, 80, 0);
		}

		currentChatType = theCT;
		ApplyInfo ();
	}

	public void ApplyInfo ()
	{
		if (currentChatType == ChatType.World) {
			costNumLabel.text = "1";
			HaveNumLabel.text = GameData.Instance.playerInfo.GetItemNum (50012).ToString ();
		}
		// Reading a channel clears its unread count before the alert marks are refreshed.
		if (GameData.Instance.chatUnReadNumList.Count > (int)currentChatType) {
			GameData.Instance.chatUnReadNumList [(int)currentChatType] = 0;
		}

		UpdateSingleAlertMark ();

		ClearContentPanel ();

		// With no list yet for this channel, the panel stays empty after clearing.
		if (GameData.Instance.chatContentList == null || GameData.Instance.chatContentList.Count <= ((int)currentChatType)) {
			Debug.Log ("GameData.Instance.chatStringList还没有数据");
			return;
		}

		int currentHeight = 0;

		List<C_ChatContent> contentList = GameData.Instance.chatContentList [((int)currentChatType)];
		for (int i = 0; i < contentList.Count; i++) {

			GameObject chatDetailGO;
			if (i < contentPool.Count) {
				chatDetailGO = contentPool [i];
			} else {
				// New rows are cloned from contentTemplate under the table only when the pool is
				// too short.
				chatDetailGO = NGUITools.AddChild (uiTable.gameObject, contentTemplate);
				contentPool.Add (chatDetailGO);
			}

			ChatDetail cd = chatDetailGO.GetComponent<ChatDetail> ();
			if (cd == null) {
				Debug.LogError ("严重错误，第" + i + "个缺少ChatDetail组件");
				continue;
			}
			cd.ApplyInfo (currentChatType, contentList [i].playerName, contentList [i].content, contentList [i].playerId);
			chatDetailGO.SetActive (true);
			int height = cd.GetHeight ();
			currentHeight += height;
		}

		// The template itself is kept hidden so it never shows as an extra row.
		contentTemplate.SetActive (false);

		float viewLength = contentPanel.GetComponent<UIPanel> ().GetViewSize ().y;
		// The scroll distance is the content height beyond the view. Rows totalling 900 in a
		// 600-high view give 300, and content shorter than the view gives 0.
		float relativeHeight = Mathf.Max (0, (currentHeight - viewLength));
		StartCoroutine (DelayedResetPosition (1, relativeHeight));
	}

	/// <summary>
	/// Waits the given number of frames before Reposition. It then resets the scroll view and moves
	/// it up by relativeHeight so the last rows are visible.
	/// </summary>
	IEnumerator DelayedResetPosition (int frame, float relativeHeight)
	{
		while (frame > 0) {
			yield return 0;
			frame--;
		}

		uiTable.Reposition ();
		contentPanel.GetComponent<UIScrollView> ().ResetPosition ();
		contentPanel.GetComponent<UIScrollView> ().MoveRelative (new Vector3 (0, relativeHeight, 0));
	}

	void ClearContentPanel ()
	{
		for (int i = 0; i < contentPool.Count; i++) {
			contentPool [i].SetActive (false);
		}
	}

	public void OnSendBtnClick ()
	{
		// Empty input sends nothing.
		if (String.IsNullOrEmpty (theInput.value)) {
			return;
		}
		
		// Only the World channel needs the item. With none held and at least 20 diamonds, the
		// confirm box runs SendContentImp; otherwise the player is told they cannot send.
		if (currentChatType == ChatType.World && GameData.Instance.playerInfo.GetItemNum (50012) == 0) {
			Debug.Log ("喇叭数量不足");
			
			if (GameData.Instance.playerInfo.Diamond >= 20) {
				UIMain.Instance.PopUpMessageBox (LSCManager.GetLS (LSInfo.喇叭不足), LSCManager.GetLS (LSInfo.您的喇叭不足_是否使用20钻石购买喇叭并发言), SendContentImp, null);
			} else {
				UIMain.Instance.PopUpSingelBtnMessageBox (LSCManager.GetLS (LSInfo.喇叭不足), LSCManager.GetLS (LSInfo.您的喇叭和钻石都不够了_不能发言了));
			}
		} else {
			SendContentImp ();
		}
	}

	void SendContentImp ()
	{
		// The text is filtered before it is stored or sent.
		string inputString = KeywordsFilterManager.Instance.FilterIllegalityWords (theInput.value);

		// One shared object in GameData is reused for every outgoing message.
		C_ReceiveChatContentResponse psc = GameData.Instance.playerSendChat;
		if (psc == null) {
			psc = new C_ReceiveChatContentResponse ();
			GameData.Instance.playerSendChat = psc;
		}
		
		// Server channel IDs are one-based: World sends 1 and Guild sends 2.
		psc.tabId = (int)currentChatType + 1;
		psc.playerName = GameData.Instance.playerInfo.Name;
		psc.content = inputString;
		psc.sendTime = GameTimeManager.instance.Local_MS;
		psc.playerId = GameData.Instance.playerInfo.ID;
		
		theInput.value = string.Empty;
		
		GameMain.instance.EnterWaitServerPanel ();
		NetSender.instance.SendChatContent (psc.tabId, psc.playerName, inputString, psc.sendTime);
	}

	public void FocusTheInput ()
	{
		theInput.value = string.Empty;
		theInput.isSelected = true;
	}

	public void UpdateSingleAlertMark ()
	{
		List<int> csl = GameData.Instance.chatUnReadNumList;
		for (int i = 0; i < csl.Count; i++) {
			// SAMList needs at least as many entries as chatUnReadNumList, since both are indexed
			// by the same position.
			if (SAMList [i] == null) {
				Debug.LogError ("alertmark不存在");
				continue;
			}

			if (csl [i] == 0) {
				SAMList [i].Hide ();
			} else {
				SAMList [i].Show (csl [i]);
			}
		}

		// The mark of the open channel is always hidden, whatever its count.
		SAMList [(int)currentChatType].Hide ();
	}
}
