/*
 * Coupon entry panel. It sends a code of at least eight characters to the server, at most once per
 * five seconds, and shows the granted items when the server answers.
 */
using UnityEngine;

public class CouponPanel : MonoBehaviour
{
    public UIInput couponCodeInput;
    long lastCouponMS = -1;
    public void ApplyInfo()
    {
        couponCodeInput.value = string.Empty;
    }

    public void OnCloseBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnClaimRewardBtnClicked()
    {
        // A new request needs Local_MS to be more than 5000 past the last send. lastCouponMS is
        // set only when a request actually goes out, so rejected short codes do not start the
        // wait.
        if (GameTimeManager.instance.Local_MS > lastCouponMS + 5000)
        {
            if (couponCodeInput.value.Length >= 8)
            {
                GameMain.instance.EnterWaitServerPanel();
                lastCouponMS = GameTimeManager.instance.Local_MS;
                NetSender.instance.SEND_COUPON_GET_REWARD(couponCodeInput.value);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误)
                    , LSCManager.GetLS(LSInfo.兑换码错误));
            }
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误),
                        LSCManager.GetLS(LSInfo.服务器繁忙_请稍后再兑换));
        }
    }

    public void OnServerConfirmed(C_CouponReward reward)
    {
        UIMain.Instance.PopUpGetItemPanel(reward.Reward);
        couponCodeInput.value = string.Empty;
    }
}
