/*
 * Runs the interruption phase, in which each break point must be tapped down to zero before a
 * countdown in milliseconds runs out. Init enables the first breakPointNum areas, gives each an
 * equal share of breakPointDifficulty taps, and hides the rest. Update writes the shared countdown
 * to the main slider and to every area's slider, and reports failure once the duration passes.
 * Each tap reports back through OnClickingAreaClicked, which reports success when no active area
 * has taps left.
 */
using UnityEngine;


public class BattleAreaInterruptionVersion : MonoBehaviour
{
    public UISlider countDownSlider;
    float duration;
    float accumulatedTime;


    public BattleAreaInterruptionVersionClickingArea[] theClickingAreaArray;

    private bool inTutorial;

    public void Init(float inputDuration, int breakPointNum, int breakPointDifficulty)
    {
        // Guide 101 marks the first play in the same way guide 100 does for the avoid minigame; it
        // is recorded at once.
        if (!GameData.Instance.playerInfo.GuideList.Contains(101))
        {
            inTutorial = true;
            NetSender.instance.SEND_GUIDE_DONE(101);
            GameData.Instance.playerInfo.GuideList.Add(101);
        }
        else
        {
            inTutorial = false;
        }

        duration = inputDuration;
        accumulatedTime = 0;

        for (int i = 0; i < theClickingAreaArray.Length; i++)
        {
            if (i < breakPointNum)
            {
                this.theClickingAreaArray[i].isActive = true;
                this.theClickingAreaArray[i].gameObject.SetActive(true);
                // Integer division drops the remainder; for example, difficulty 10 over 3 points
                // gives 3 taps each.
                this.theClickingAreaArray[i].Init(breakPointDifficulty / breakPointNum);
                this.theClickingAreaArray[i].SetGuideFingerVisiblity(this.inTutorial);
            }
            else
            {
                this.theClickingAreaArray[i].isActive = false;
                this.theClickingAreaArray[i].gameObject.SetActive(false);
                this.theClickingAreaArray[i].SetGuideFingerVisiblity(this.inTutorial);
            }
        }
    }

    void Update()
    {
        // In the tutorial there is no countdown, so the phase lasts until every point is cleared.
        if (inTutorial)
        {
            return;
        }

        accumulatedTime += Time.deltaTime * 1000f;
        if (accumulatedTime > duration)
        {
            // InterruptionFailed is called on every frame past the duration.
            BattleManager.Instance.InterruptionFailed();
        }


        float factor = (duration - accumulatedTime) / duration;
        countDownSlider.value = factor;

        for (int i = 0; i < this.theClickingAreaArray.Length; i++)
        {
            this.theClickingAreaArray[i].countDownTimeSlider.value = factor;
        }
    }

    public void OnClickingAreaClicked(int restTimes)
    {
        // Only a tap that brings its own area to zero triggers the scan of all areas.
        if (restTimes == 0)
        {
            bool allZero = true;

            for (int i = 0; i < theClickingAreaArray.Length; i++)
            {
                // Inactive areas are skipped, and the tapped area, at zero, does not block success
                // even though it is still flagged active.
                if (theClickingAreaArray[i].isActive && theClickingAreaArray[i].RestTimes > 0)
                {
                    allZero = false;
                }
            }

            if (allZero)
            {
                BattleManager.Instance.InterruptionSuccess();
            }
        }
    }
}
