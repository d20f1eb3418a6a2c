/*
 * Handles one break point. It holds a remaining tap count, lowers it by one per press with a floor
 * at zero, updates the label and reports to the parent. At zero it marks itself inactive and
 * hides.
 */
using UnityEngine;

public class BattleAreaInterruptionVersionClickingArea : MonoBehaviour
{
    public BattleAreaInterruptionVersion theBAIV;
    public UILabel restTimesLabel;
    public UISlider countDownTimeSlider;

    
    private int restTimes = 10;
    public bool isActive;

    public int RestTimes
    {
        get
        {
            return restTimes;
        }
    }

    public void Init(int inputBreakDifficulty)
    {
        // Replaces the default of 10 with the share that Init was given.
        restTimes = inputBreakDifficulty;
        restTimesLabel.text = inputBreakDifficulty.ToString();
    }

    public GameObject guide_Finger;

    public void SetGuideFingerVisiblity(bool inputVisibility)
    {
        this.guide_Finger.SetActive(inputVisibility);
    }

    void OnPress(bool isDown)
    {
        if (isDown)
        {
            restTimes--;
            restTimes = Mathf.Max(restTimes, 0);
            restTimesLabel.text = restTimes.ToString();

            // The parent is notified before isActive is cleared; its check reads RestTimes, so
            // this area already counts as done.
            theBAIV.OnClickingAreaClicked(restTimes);
        }
        // This also runs on release, so an area that Init gave 0 taps hides on its first release.
        if (restTimes == 0)
        {
            isActive = false;
            gameObject.SetActive(false);
        }
    }
}
