/// <summary>
/// One row in the friend list. Init shows the player's name, level, online or offline state with
/// its colour, portrait and arena border, and keeps the player so the operate button can report
/// that player's id to the friend panel.
/// </summary>
public class FriendItem1 : UnityEngine.MonoBehaviour
{
    public UISprite Icon;
    public UISprite Border;
    public UILabel Name;
    public UILabel Level;
    public UILabel State;

    private C_BriefPlayer mPlayer;

    void Start()
    {

    }

    void Update()
    {

    }

    public void Init(C_BriefPlayer player)
    {
        mPlayer = player;

        Name.text = player.name;
        Level.text = player.level.ToString();
        if (player.inGame)
        {
            State.text = LSCManager.GetLS(LSInfo.在线);
            State.color = new UnityEngine.Color(0.2627451f, 0.8666667f, 0.21960784f);
        }
        else
        {
            // Elapsed milliseconds since leaving are divided down to whole days and rounded down.
            // For example, 30 hours gives 1 day, and anything under 24 hours shows plain
            // "offline".
            long timeDelta = GameTimeManager.instance.Local_MS - player.leaveTime;
            int days = (int)(timeDelta / 1000 / 3600 / 24);
            if (days > 0)
            {
                State.text = string.Format(LSCManager.GetLS(LSInfo.离线_天), days.ToString());
            }
            else
            {
                State.text = LSCManager.GetLS(LSInfo.离线);
            }

            State.color = new UnityEngine.Color(0.43137255f, 0.41960785f, 0.41568628f);
        }

        Icon.spriteName = player.isMale ? "Male" : "Female";
        Border.spriteName = "ItemBack" + (player.peakArenaGrade <= 0 ? string.Empty : player.peakArenaGrade.ToString());
        Border.MakePixelPerfect();
    }

    public void OnOperateBtnClick()
    {
        // Uses the player stored by Init, so Init must run before this button is used.
        UIMain.Instance.theFriendPanel.ReceiveFriendItemClick(mPlayer.id);
    }

}
