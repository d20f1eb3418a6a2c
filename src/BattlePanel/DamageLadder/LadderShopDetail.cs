/*
 * Shows the ladder shop. ApplyInfo passes the store response to the item root and fills the token
 * and refresh stone labels from GameData. The refresh button uses a stored stone when
 * refreshStoneNumCache is above zero. Otherwise it asks the player to confirm a 20 diamond cost,
 * or opens the not-enough-diamonds panel.
 */
using UnityEngine;

public class LadderShopDetail : MonoBehaviour
{
    public UILabel currencyNumLabel;
    public SecretShopItemRoot theSecretShopItemRoot;

    public UILabel refreshStone200003NumLabel;

    /// <summary>
    /// Lets OnRefreshBtnClicked decide without reading GameData again; it is updated by ApplyInfo
    /// and by DamageLadderPanel.OnServerConfirmed.
    /// </summary>
    public double refreshStoneNumCache;

    public void ApplyInfo(C_SecretStoreRefreshResponse result)
    {
        theSecretShopItemRoot.ApplyInfo(result);

        currencyNumLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
        refreshStoneNumCache = GameData.Instance.playerInfo.GetItemNum(22);

        refreshStone200003NumLabel.text = refreshStoneNumCache.ToString();
    }

    public void OnRefreshBtnClicked()
    {
        if (refreshStoneNumCache > 0)
        {
            OnRefreshBtnImpl();
        }
        else
        {
            if (GameData.Instance.playerInfo.Diamond >= 20)
            {
                UIMain.Instance.PopUpMessageBox(
                    LSCManager.GetLS(LSInfo.刷新),
                    LSCManager.GetLS(LSInfo.您是否要花费20钻石刷新商品),
                    OnRefreshBtnImpl
                    );
            }
            else
            {
                // With fewer than 20 diamonds, the panel is given the shortfall; for example, 15
                // diamonds passes 5.
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(20 - GameData.Instance.playerInfo.Diamond);
            }
        }
    }

    void OnRefreshBtnImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        // This differs from the request in DamageLadderPanel.FadeToLadderShopState only in its
        // second argument.
        NetSender.instance.SendSecretStoreRefresh(3, false, 1);
    }
}
