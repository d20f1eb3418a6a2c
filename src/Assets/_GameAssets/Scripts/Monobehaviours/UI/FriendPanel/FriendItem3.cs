/*
 * Fills one recommended-player row with the player's name, level, formatted DPS and an online or
 * offline label in green or grey. Init keeps the player, and the row's apply button later passes
 * that player's id to the friend panel's ReceiveApplyItemClick.
 */
using UnityEngine;

public class FriendItem3 : MonoBehaviour
{
    public UILabel Name;
    public UILabel Level;
    public UILabel DPS;
    public UILabel State;

    private C_BriefPlayer mPlayer;

    public void Init(C_BriefPlayer player)
    {
        mPlayer = player;
        Name.text = player.name;
        Level.text = player.level.ToString();
        DPS.text = HelperTools.TranslateBigDecimalToGString(player.dps);

        if (player.inGame)
        {
            State.text = LSCManager.GetLS(LSInfo.在线);
            State.color = new Color(67f / 255f, 221f / 255f, 56f / 255f);
        }
        else
        {
            // leaveTime is subtracted from Local_MS, so both are treated as milliseconds and
            // integer-divided down to whole days. For example, 129,600,000 ms (1.5 days) gives 1.
            // Anything under a day gives 0, which shows the plain offline text instead of the days
            // format.
            long timeInterval = GameTimeManager.instance.Local_MS - player.leaveTime;
            int daysInterval = (int)(timeInterval / 1000 / 3600 / 24);
            State.text = (daysInterval <= 0) ? LSCManager.GetLS(LSInfo.离线) : string.Format(LSCManager.GetLS(LSInfo.离线_天), daysInterval.ToString());
            State.color = new Color(110f / 255f, 107f / 255f, 106f / 255f);
        }
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void OnApplyBtnClick()
    {
        UIMain.Instance.theFriendPanel.ReceiveApplyItemClick(mPlayer.id);
    }
}
