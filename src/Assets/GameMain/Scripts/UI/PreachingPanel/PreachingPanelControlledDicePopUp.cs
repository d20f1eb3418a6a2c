/*
 * Lets the player pick a dice value from 1 to 6 and sends it as a controlled move. ApplyInfo opens
 * the popup, resets the value to 1, and shows the diamond cost root only when the player holds
 * none of item 50017. The plus and minus buttons step the value, and confirm sends it to the
 * server.
 */
using UnityEngine;

public class PreachingPanelControlledDicePopUp : UIBasePopUpPanel {

    public int _recentValue = 0;

    public GameObject costDiamondRoot;
    public UILabel diceValueLabel;

    public int RecentValue
    {
        get
        {
            return _recentValue;
        }
        set
        {
            _recentValue = value;

            // Values wrap around: above 6 becomes 1 and below 1 becomes 6, so plus at 6 shows 1
            // and minus at 1 shows 6.
            if (_recentValue > 6)
            {
                _recentValue = 1;
            }
            if(_recentValue < 1)
            {
                _recentValue = 6;
            }

            ApplyRecentValue();
        }
    }

    public void PopUp()
    {
        this.gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    public void ApplyInfo()
    {
        PopUp();

        RecentValue = 1;

        // get num of teleporter
        double numOfTeleporter = GameData.Instance.playerInfo. GetItemNum( 50017);
        if (numOfTeleporter > 0)
        {
            // if has teleporter, hide cost diamond root
            costDiamondRoot.SetActive(false);
        }
        else
        {
            // if not, show cost diamond root
            costDiamondRoot.SetActive(true);
        }

    }

    void ApplyRecentValue()
    {
        this.diceValueLabel.text = RecentValue.ToString();
    }

    public void OnPlusBtnClicked()
    {
        RecentValue++;
    }

    public void OnMinusBtnClicekd()
    {
        RecentValue--;
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        this.gameObject.SetActive(false);
    }

    public void OnConfirmBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();

        // Sends the current value as Send_BeliefGo's second argument, after the wait-for-server
        // panel is shown; the popup itself is not closed here.
        NetSender.instance.Send_BeliefGo(2, RecentValue);

    }

    public void OnCancelBtnClicked()
    {
        OnCloseBtnClicked();
    }

}
