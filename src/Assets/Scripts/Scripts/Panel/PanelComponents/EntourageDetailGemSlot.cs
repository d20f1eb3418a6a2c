/*
 * Shows one rune slot of a retinue and, when clickable, sends a click on to the retinue detail
 * panel. ApplyInfo caches the inlaid rune ID, the rune ID bound to the slot's rank and the
 * clickable flag. The click handler then either views the inlaid rune, inlays a rune the player
 * owns, or opens composing for it.
 */
using UnityEngine;

// 随从的一个符文孔: 显示镶嵌的符文; 在随从详情中点击镶嵌, 查看或合成该阶的符文
public class EntourageDetailGemSlot : MonoBehaviour
{
	public int runeSlotNo;
	public UISprite runeSprite;
	public GameObject emptyMark;
	public GameObject canInLayMark;

	private int runeIDCache;
	private int rankBoundRuneIDCache;
	private bool clickableCache;

	public void ApplyInfo(int runeID, int rankBoundInLayedRuneID, bool clickable)
	{
		runeIDCache = runeID;
		rankBoundRuneIDCache = rankBoundInLayedRuneID;
		clickableCache = clickable;
		runeSprite.gameObject.SetActive(runeID > 0);
		emptyMark.SetActive(runeID <= 0);
		if (runeID > 0)
		{
			runeSprite.spriteName = ItemConfigManager.GetItemConfig(runeID).icon;
		}
		canInLayMark.SetActive(clickable && thisSlotLeadsToOneBtnInLayFunction());
	}

	public bool thisSlotLeadsToOneBtnInLayFunction()
	{
		return runeIDCache <= 0 && rankBoundRuneIDCache > 0 && GameData.Instance.playerInfo.GetItemNum(rankBoundRuneIDCache) > 0;
	}

	public void OnGemSlotClicked()
	{
		if (!clickableCache)
		{
			return;
		}
		EntourageDetailPanel panel = UIMain.Instance.theRetinueDetailPanel;
		if (runeIDCache > 0)
		{
			panel.OnGemSlotClickedForAlreadyInLay(runeSlotNo, runeIDCache);
		}
		else if (GameData.Instance.playerInfo.GetItemNum(rankBoundRuneIDCache) > 0)
		{
			// The slot is empty and the player holds the rank-bound rune, so that rune is inlaid.
			panel.OnGemSlotClickedForInLay(runeSlotNo, rankBoundRuneIDCache);
		}
		else
		{
			// The slot is empty and none of the rune is held, so composing for that rune opens
			// instead.
			panel.OnGemSlotClickedForComposeGem(runeSlotNo, rankBoundRuneIDCache);
		}
	}

	void OnClick()
	{
		OnGemSlotClicked();
	}
}
