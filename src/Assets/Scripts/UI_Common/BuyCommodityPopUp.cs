/*
 * Asks how many of one item to buy and sends the purchase. PopUp shows the item and resets the
 * number input. The buy button closes the pop-up before sending, and Close also resumes a battle
 * paused for pop-ups.
 */
using UnityEngine;

public class BuyCommodityPopUp : MonoBehaviour
{
    //*** meta ***//
    //*** public ***//

    public UILabel titleLabel;
    public GeneralItem theGeneralItem;
    public NumInputRoot_BuyItem numInputRoot;

    //*** private ***//
    //*** cache ***//
    C_Item targetItemCache;

    //ApplyInfo
    public void PopUp(C_Item targetItem)
    {
        this.gameObject.SetActive(true);
        // Registration happens only in the main scene. Close checks the same condition, so
        // registering and deregistering stay paired.
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.BuyCommodityPopUp);
        }

        targetItemCache = targetItem;
        ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);

        titleLabel.text = LSCManager.GetLS(LSInfo.购买) + itemConfig.name;
        theGeneralItem.ApplyInfo(targetItem);

        numInputRoot.Init(100, 100);
    }

    public void OnBuyBtnClicked()
    {
        // Close runs first; the request still has the item, because it is kept in targetItemCache.
        Close();

        GameMain.instance.EnterWaitServerPanel();
        UIMain.Instance.BuyCommodity(targetItemCache.ItemID, numInputRoot.FinalNum);

    }

    //Close
    public void Close()
    {
        this.gameObject.SetActive(false);
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
        {
            UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.BuyCommodityPopUp);
        }
		if(BattleManager.Instance != null)
			BattleManager.Instance.Resume(BattleManager.PopUpPause);
    }
}
