/*
 * Shows the relic shop page by forwarding refresh and purchase responses to the item root and
 * showing how many of item 22 the player holds. It switches between free-refresh and paid-refresh
 * controls based on GameData.relicFreeRefresh. The refresh buttons send store-5 refresh requests,
 * each with its own mode value.
 */
using UnityEngine;

public class RPPanelRelicShopRoot : MonoBehaviour
{
    public SecretShopItemRoot theSecretShopItemRoot;
    public UILabel refreshStone200003NumLabel;
    /// <summary>
    /// Set only in ApplyInfo and read by OnRefreshBtnClicked, so the button check uses the count
    /// from the last shop response.
    /// </summary>
    double refreshStoneNumCache;

    SecretShopPanel.SecretShopType _recentShopType;

    public GameObject freeRefreshRoot;
    public GameObject CostRefreshStoneRefreshRoot;

    public void ApplyInfo(C_SecretStoreRefreshResponse inputResponse)
    {
        theSecretShopItemRoot.ApplyInfo(inputResponse);
        refreshStoneNumCache = GameData.Instance.playerInfo.GetItemNum(22);
        refreshStone200003NumLabel.text = refreshStoneNumCache.ToString();
        refreshStone200003NumLabel.color = refreshStoneNumCache > 0 ? Color.white : Color.red;

        _recentShopType = (SecretShopPanel.SecretShopType)inputResponse.storeID;
        SetRefreshInfo();
    }

    void SetRefreshInfo()
    {
        Debug.LogError("SetRefreshInfo GameData.Instance.relicFreeRefresh = " + GameData.Instance.relicFreeRefresh);
        // Exactly one of the two refresh roots is active at a time.
        if (GameData.Instance.relicFreeRefresh)
        {
            freeRefreshRoot.SetActive(true);
            CostRefreshStoneRefreshRoot.SetActive(false);
        }
        else
        {
            freeRefreshRoot.SetActive(false);
            CostRefreshStoneRefreshRoot.SetActive(true);
        }
    }

    public void OnServerConfirmed(C_SecretStoreBuyItemResponse result)
    {
        theSecretShopItemRoot.OnServerConfirmed(result);
    }

    public void OnRefreshBtnClicked()
    {
        // Allowed when stones are held or a free refresh is available. The free flag is cleared
        // locally right after sending, so the cost controls replace the free ones before the
        // server replies.
        if (refreshStoneNumCache > 0
            || GameData.Instance.relicFreeRefresh)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendSecretStoreRefresh(5, false, 1);
            if (GameData.Instance.relicFreeRefresh)
            {
                GameData.Instance.relicFreeRefresh = false;
                SetRefreshInfo();
            }
        }
    }

    public void OnGoldenRefreshBtnClicked()
    {
        // The golden and awesome refreshes send modes 2 and 3 without any local resource check.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendSecretStoreRefresh(5, false, 2);
    }

    public void OnAwesomeRefreshBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendSecretStoreRefresh(5, false, 3);
    }

    
}
