/*
 * Draws one purchasable recharge entry, or one of the month cards, and starts the payment for it.
 * ApplyInfo stores the config item and fills the labels and marks. A buy click copies the item's
 * id, price, currency amount and name into fields before the account check, so that BuyGoodsFunc
 * can read them whether it runs at once or later from the message-box callback. BuyGoodsFunc sends
 * the purchase to GameMain according to the id's category.
 */
using UnityEngine;
using System;

public class RechargeVIPItemProp : MonoBehaviour {

	public UISprite diamondIcon;
	public UILabel itemNameLabel;
	public GameObject diamondOnItemName;
	public UILabel itemDescriptionLabel;
    public UILabel effctLabel;
	public UILabel priceLabel;
	public UISprite buyBtn;
    public UISprite markSprite;

    private string mPayGoodsName = string.Empty;
    private int mPayGoodsID;
    private float mPayGoodsPrice;
    private double mVirtualCurrencyNum;
    private RechargeConfigManager.RechargeConfig rechargeItem;

	public void ApplyInfo(RechargeConfigManager.RechargeConfig item, int index)
    {
        rechargeItem = item;

        markSprite.gameObject.SetActive(false);
        // The icon sprite comes from the list position. Index 0 uses "DiamondIcon1", index 1 uses
        // "DiamondIcon2", and so on.
        diamondIcon.spriteName = "DiamondIcon"+(1 + index);

		itemNameLabel.text = item.name;
		// Puts the diamond marker just to the right of the rendered name text, offset by the
		// printed width.
		diamondOnItemName.transform.localPosition = itemNameLabel.transform.localPosition + new Vector3(itemNameLabel.printedSize.x, 0, 0);

		priceLabel.text = string.Format(LSCManager.GetLS(LSInfo._元), item.price.ToString());

        // The first-purchase double bonus is tracked by price. An item whose price is not yet in
        // the list shows the double-reward mark and the first-charge description.
        if (!GameData.Instance.playerInfo.doubleAmountEverBoughtList.Contains(item.price))
        {
            markSprite.gameObject.SetActive(true);
            markSprite.spriteName = "DoubleReward";
            string firstChargeDes = item.descriptionForFirstCharge;
            // Turns the two-character sequence backslash-n in config text into real line breaks.
            firstChargeDes = firstChargeDes.Replace("\\n", "\n");
            itemDescriptionLabel.text = firstChargeDes;
        }
        else
        {
            if (item.mark == "最热")
            {
                markSprite.gameObject.SetActive(true);
                markSprite.spriteName = "HOT";
            }
            string originalDes = item.description;
            originalDes = originalDes.Replace("\\n", "\n");
            itemDescriptionLabel.text = originalDes;
        }
        // Audition mode runs last, so it overrides whichever mark and description were chosen
        // above.
        if(GameData.Instance.inAuditionMode)
        {
            markSprite.gameObject.SetActive(false);
            itemDescriptionLabel.text = string.Empty;
        }

    }

   public static long GetTimeStamp()
    {
        // Milliseconds from 1970-01-01 to the local time now.
        return Convert.ToInt64((DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
    }

    /// <summary>
    /// result is an end time in the same millisecond scale as GetTimeStamp. Now plus the time
    /// remaining gives the end date. For example, now + 86,400,000 shows tomorrow's date. A result
    /// of 0 leaves the label untouched.
    /// </summary>
    public void MonthCardRefresh(long result)
    {
        if (result != 0)
        {
            effctLabel.gameObject.SetActive(true);
            effctLabel.text = string.Format(LSCManager.GetLS(LSInfo.持续至_), DateTime.Now.AddMilliseconds(result - GetTimeStamp()).ToString("yyyy/MM/dd"));
        }

    }

    public void SetMonthCardNormal(string priceInfo)
    {
        priceLabel.text = priceInfo;
        buyBtn.color = Color.white;
        buyBtn.gameObject.GetComponent<Collider>().enabled = true;
    }

    private void SetMonthCardCantBuy()
    {
        priceLabel.text = "已订阅";
        buyBtn.color = new Color(0.3f, 0.3f, 0.3f);
        buyBtn.gameObject.GetComponent<Collider>().enabled = false;
    }

    public void BuyDiamondClick()
    {
        mPayGoodsID = rechargeItem.id;
        mPayGoodsPrice = rechargeItem.price;
        mVirtualCurrencyNum = rechargeItem.getCryStal;
        mPayGoodsName = rechargeItem.name;

        // A false return stops the purchase here. It can still proceed later through the message
        // box's continue callback.
        if (!IOSCheckVistor())
        {
            return;
        }

        BuyGoodsFunc();
    }

    public void ClaimFirstChargeReward()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendClaimFirstChargeReward();
    }

    public void BuyMonthCardClick()
    {
        // 20001 / 10000 = 2, so BuyGoodsFunc takes the category-2 branch. Unlike BuyDiamondClick,
        // this sets only the id.
        mPayGoodsID = 20001;

        if (!IOSCheckVistor())
        {
            return;
        }

        BuyGoodsFunc();
    }

    public void BuyLuxuryMonthCardClick()
    {
        mPayGoodsID = 20002;

        if (!IOSCheckVistor())
        {
            return;
        }

        BuyGoodsFunc();
    }


    public void BuyLifeLongMonthCardClick()
    {
        mPayGoodsID = 20003;

        if (!IOSCheckVistor())
        {
            return;
        }
        
        BuyGoodsFunc();
    }
    //IOS检测游客

    bool IOSCheckVistor()
    {
        // The prompt appears only when THIRD_PARTY_ID is 100 and mAccountType is 1; every other
        // combination buys directly.
        if (GameDefine.THIRD_PARTY_ID != 100)
        {
            return true;
        }

        if (GameMain.mAccountType != 1)
        {
            return true;
        }
        // Offers binding or continuing. StartBinding and BuyGoodsFunc are passed as the two button
        // callbacks.
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.帐号绑定),
                                    LSCManager.GetLS(LSInfo.您当前是游客账号_为确保您的权益不受到损害_请尽快绑定账号), LSCManager.GetLS(LSInfo.绑定), LSCManager.GetLS(LSInfo.继续充值),
                                    StartBinding, BuyGoodsFunc);

        return false;
    }

    public void StartBinding()
    {
        UIMain.Instance.theBindingPanel.EnterPanel();
    }

    public void BuyGoodsFunc()
    {
        // The category is the id's ten-thousands part. For example, 10003 gives 1 and 20002 gives
        // 2. Ids in any other category send nothing.
        switch (mPayGoodsID / 10000)
        {
            case 1:
                GameMain.instance.EnterWaitServerPanel();
                GameMain.instance.StartToPay(mPayGoodsID, mPayGoodsPrice, mVirtualCurrencyNum, mPayGoodsName);
                break;
            case 2:
                GameMain.instance.EnterWaitServerPanel();
                GameMain.instance.StartToPay(mPayGoodsID, mPayGoodsPrice, mVirtualCurrencyNum, mPayGoodsName);
                break;
        }
    }
}
