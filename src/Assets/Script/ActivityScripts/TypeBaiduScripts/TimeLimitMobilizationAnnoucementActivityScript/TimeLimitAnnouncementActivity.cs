/*
 * Shows a time-limited announcement: the title comes from the caller's argument and the body text
 * from the response's activity content.
 */
using UnityEngine;

public class TimeLimitAnnouncementActivity : MonoBehaviour
{

    public UILabel titleLabel;
    public UILabel contentLabel;


    public TimeLimitAnnouncementActivity()
    {
    }

    public void ApplyInfo(C_ActivityAnnounceInfo response, string inputTitle, string inputDescription)
    {
        titleLabel.text = inputTitle;
        contentLabel.text = response.activityContent;
    }


}
