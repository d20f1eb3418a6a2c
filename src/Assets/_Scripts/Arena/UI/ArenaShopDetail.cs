/*
 * Arena shop view that shows a refresh response's items and the player's arena tokens. It also
 * caches the player's count of item 22, and the refresh button uses that count to pick how a
 * refresh is paid.
 */
using UnityEngine;

public class ArenaShopDetail : MonoBehaviour {
    public ArenaPanel theArenaPanel;

    public UILabel theArenaTokenNumLabel;
    public SecretShopItemRoot theShopItemRoot;

    public UILabel refreshStone200003NumLabel;

    /// <summary>
    /// Only set in ApplyInfo, so it holds the count from the last refresh response, not the live
    /// inventory.
    /// </summary>
    public double refreshStoneNumCache;

    public void ApplyInfo(C_SecretStoreRefreshResponse result)
    {
        theShopItemRoot.ApplyInfo(result);
        theArenaTokenNumLabel.text = GameData.Instance.playerInfo.arenaToken.ToString();

        refreshStoneNumCache = GameData.Instance.playerInfo.GetItemNum(22);
        refreshStone200003NumLabel.text = refreshStoneNumCache.ToString();
    }

    public void Close()
    {
        theArenaPanel.theArenaMainRoot.SetActive(true);
        gameObject.SetActive(false);
    }

    public void OnRefreshBtnClicked()
    {
        if (refreshStoneNumCache > 0)
        {
            OnRefreshBtnImpl();
        }
        else if (GameData.Instance.playerInfo.Diamond >= 20)
        {
            // Reached only when no item 22 is held. The refresh costs 20 diamonds and runs only
            // after the player confirms.
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.刷新), LSCManager.GetLS(LSInfo.您是否要花费20钻石刷新商品), OnRefreshBtnImpl, null);
        }
        else
        {
            // The argument is the shortfall, for example 12 diamonds gives 8.
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(20 - GameData.Instance.playerInfo.Diamond);
        }
    }

    private void OnRefreshBtnImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendSecretStoreRefresh(1, false, 1);
    }
}
