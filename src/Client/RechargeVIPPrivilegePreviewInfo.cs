/*
 * A popup that shows one VIP level's requirement and privilege text and lets the player step to
 * the previous or next level. Every change goes through the PreviewVIPLevel setter, which redraws
 * the content and hides the previous button at level 0 and the next button at the last configured
 * level. Closing plays the popup animation, and the object is deactivated only after that
 * animation finishes.
 */
using UnityEngine;

public class RechargeVIPPrivilegePreviewInfo : UIBasePopUpPanel
{
	public UISprite vipLevelNumSprite1;
    public UISprite vipLevelNumSprite2;
    public UILabel conditionLabel;
    public UILabel vipPrivilegeDescriptionLabel;

	public GameObject lastLevelPreviewBtn;
	public GameObject nextLevelPreviewBtn;

    /// <summary>
    /// Only the PreviewVIPLevel setter should write this, so the buttons and text stay in step with
    /// it.
    /// </summary>
    private int previewVIPLevel;

    public int PreviewVIPLevel
    {
        get
        {
            return previewVIPLevel;
        }
        set
        {
            previewVIPLevel = value;
            VipPrivilegeShow(previewVIPLevel);

            if (previewVIPLevel == 0)
            {
                lastLevelPreviewBtn.SetActive(false);
            }
            else
            {
                lastLevelPreviewBtn.SetActive(true);
            }

            if (previewVIPLevel == RechargeConfigManager.vipConfigDic[RechargeConfigManager.vipConfigDic.Count - 1].vipLevel)
            {
                nextLevelPreviewBtn.SetActive(false);
            }
            else
            {
                nextLevelPreviewBtn.SetActive(true);
            }
        }
    }

    public void ApplyInfo(int vipLevel)
    {
        PreviewVIPLevel = vipLevel;
    }
    /// <summary>
    /// 设置VIP贵宾显示
    /// </summary>
    private void VipPrivilegeShow(int vipLevel)
    {
        ShowVIPLevel(vipLevel);
        // The condition shown is the level's total vipExp threshold, not the amount still missing.
        conditionLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要充值_钻石), RechargeConfigManager.GetVipConfig(vipLevel).vipExp);
        vipPrivilegeDescriptionLabel.text = RechargeConfigManager.GetVipConfig(vipLevel).GetProcessedDescription();
    }

    public void LastLevelPreview()
	{
        // Relies on the setter's button hiding to keep the value at 0 or above.
        PreviewVIPLevel -= 1;
	}

	public void NextLevelPreview()
	{
        PreviewVIPLevel += 1;
    }

    /// <summary>
    /// 显示VIP贵宾
    /// </summary>
    private void ShowVIPLevel(int vipLevel)
    {
        // The second digit is hidden first, so that moving from 10 to 9 does not leave a stale
        // digit on screen.
        vipLevelNumSprite2.gameObject.SetActive(false);
        if (vipLevel > 9)
        {
            vipLevelNumSprite2.gameObject.SetActive(true);
            vipLevelNumSprite1.spriteName = (vipLevel / 10).ToString();
            vipLevelNumSprite2.spriteName = (vipLevel % 10).ToString();
        }
        else
        {
            vipLevelNumSprite1.spriteName = vipLevel.ToString();
        }
    }

	public void Close()
	{
		PlayCloseAnimation();
	}

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        // Deactivation waits for the close animation, so Close itself leaves the object active
        // until then.
        gameObject.SetActive(false);
    }
}
