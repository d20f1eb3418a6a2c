/*
 * PopUp shows a rune's icon, name, effect and owned count, and caches the retinue, slot and rune
 * id. The insert click sends those cached values to the server behind the wait panel. The panel
 * stays open until Close is called.
 */
using UnityEngine;

// 符文镶嵌面板: 显示将要镶嵌到随从某个符文槽的符文, 点击镶嵌发送镶嵌请求
public class RetinueDetailRuneInsertPanel : MonoBehaviour
{
	public GeneralItem theRuneItem;
	public UILabel runeNameLabel;
	public UILabel runeEffectLabel;
	public UILabel ownedNumLabel;
	public GameObject insertBtn;

	private C_Retinue retinueCache;
	private int runeSlotNoCache;
	private int runeIDCache;

	public void PopUp(C_Retinue inputRetinue, int inputRuneSlotNo, int inputRuneID, bool showInsertBtn)
	{
		gameObject.SetActive(true);
		retinueCache = inputRetinue;
		runeSlotNoCache = inputRuneSlotNo;
		runeIDCache = inputRuneID;
		ItemConfigManager.ItemConfig runeConfig = ItemConfigManager.GetItemConfig(inputRuneID);
		C_Item runeItem = new C_Item();
		runeItem.ItemID = inputRuneID;
		// Builds a one-count item of type 4 just for the icon; the owned amount is shown
		// separately from GameData.
		runeItem.type = 4;
		runeItem.Num = 1;
		theRuneItem.ApplyInfo(runeItem);
		runeNameLabel.text = runeConfig.name;
		runeEffectLabel.text = runeConfig.itemBonusBattleInfo.GetPercentageUpChineseString();
		// The owned count comes from GetItemNum and is placed into the localized format.
		ownedNumLabel.text = string.Format(LSCManager.GetLS(LSInfo.现有_0_), HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(inputRuneID)));
		insertBtn.SetActive(showInsertBtn);
	}

	public void OnInsertBtnClicked()
	{
		// The wait panel goes up before the request is sent; this class does nothing further on
		// the reply.
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.Send_RetinueRunesInLayRequest(retinueCache.ItemID, runeSlotNoCache, runeIDCache);
	}

	public void Close()
	{
		gameObject.SetActive(false);
	}
}
