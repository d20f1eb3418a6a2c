/*
 * One row in the guild applicant list. It shows an applicant and sends an accept or decline for
 * them. When the reply is broadcast, the row whose member id matches hides its buttons and shows a
 * solved mark.
 */
using UnityEngine;

public class GuildPanelApplicantProp : UICustomProp
{
    public UILabel applicantNameLabel;
    public UILabel rebornTimesLabel;
    public UILabel lastContributeTimeLabel;
    public UISprite portraitIcon;
    public UISprite border;
    public GameObject agreeBtn;
    public GameObject declineBtn;
    public GameObject solvedMark;

    C_UnionMemeber relatedApplicant;

    public void ApplyInfo(C_UnionMemeber inputUnionMember) {
        relatedApplicant = inputUnionMember;

        portraitIcon.spriteName = (inputUnionMember.isMale ? "MalePortrait" : "FemalePortrait");
        // A grade above 0 is appended to the sprite name: grade 3 gives "ItemBack3", while 0 or
        // less gives "ItemBack".
        border.spriteName = "ItemBack" + (inputUnionMember.peakArenaGrade <= 0 ? string.Empty : inputUnionMember.peakArenaGrade.ToString());
        border.MakePixelPerfect();
        applicantNameLabel.text = inputUnionMember.name;
        rebornTimesLabel.text = inputUnionMember.reborns.ToString() + LSCManager.GetLS(LSInfo.转);
        // Elapsed milliseconds since the last donation, truncated to whole days, so 172,800,000 ms
        // gives 2.
        long diff = GameTimeManager.instance.Local_MS - inputUnionMember.lastDonateTime;
        int dayPast = (int)(diff / 1000 / 3600 / 24);
        lastContributeTimeLabel.text = string.Empty;

        // Rows can be reused, so every apply restores the pending look.
        agreeBtn.SetActive(true);
        declineBtn.SetActive(true);
        solvedMark.SetActive(false);
    }

    #region OnClick
    public void OnAgreeBtnClicked() {
        GameMain.instance.EnterWaitServerPanel();
        // The second argument is 0 for agree and 1 for decline.
        NetSender.instance.SEND_UNION_APPLY_PROCESS(relatedApplicant.id, 0);
    }

    
    public void OnDeclineBtnClicked() {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_UNION_APPLY_PROCESS(relatedApplicant.id, 1);
    }

    public void OnServerConfirmed(C_UnionApplyProcessResponse result) {
        if (relatedApplicant.id == result.ID) {
            agreeBtn.SetActive(false);
            declineBtn.SetActive(false);
            solvedMark.SetActive(true);
        }
    }
    #endregion

}
