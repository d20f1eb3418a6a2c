/*
 * Counts elapsed battle time up to a target, showing the remaining time as mm:ss and the elapsed
 * fraction as a fill amount, and fires a finish callback once. InitStopWatch resets the clock and
 * the per-run statistics and starts the run. Time advances only while playing, not paused here,
 * and with the battle not paused; ReduceTime skips it forward.
 */
using UnityEngine;
using System.Collections.Generic;

public class GoblinBattleStopWatch : MonoBehaviour
{
    public UISprite progressMask;
    public UILabel countDownLabel;

    private float _sliderValue;

    private float accumulatedTime;
    private float targetTimeCache;
    private bool isPlaying;
    private bool isPause;
    private System.Action actionWhenCountToEnd;

    // ***********
    // test
    public bool toInit;
    /// <summary>
    /// With toInit set, the next Update starts a run of this length with a logging callback.
    /// </summary>
    public float targetTime;

    // statistics
    private int dropNum;
    private int criticalTimes;
    /// <summary>
    /// Elapsed time of each registered click, used for the total and the past-second rate.
    /// </summary>
    private List<float> clickTimeList = new List<float>();


    public float SliderValue
    {
        set
        {
            _sliderValue = value;
            // Clamped to 0..1, so overshooting the target still shows a full bar.
            _sliderValue = Mathf.Max(_sliderValue, 0);
            _sliderValue = Mathf.Min(_sliderValue, 1);

            // apply
            ApplySliderValue(_sliderValue);
        }
    }

    public float AccumulatedTime
    {
        get
        {
            return accumulatedTime;
        }
    }

    private void Update()
    {
        if(isPlaying == true && isPause == false && BattleManager.Instance.IsPause() == false)
        {
            accumulatedTime += Time.deltaTime;

            // Target 90 with 30 seconds elapsed shows "01:00" and a fill of about 0.33.
            countDownLabel.text = TranslateToTime(Mathf.Max(targetTimeCache - accumulatedTime, 0));
            SliderValue = accumulatedTime / targetTimeCache;

            if (accumulatedTime >= targetTimeCache)
            {
                // Clamps the overshoot, clears the callback after one call and stops, so it fires
                // once per run.
                accumulatedTime = targetTimeCache;

                if (actionWhenCountToEnd != null)
                {
                    actionWhenCountToEnd();
                    actionWhenCountToEnd = null;
                }

                isPlaying = false;
            }
        }

        // Test
        if (toInit == true)
        {
            toInit = false;
            InitStopWatch(targetTime, OnCountToZeroTest);
        }
        // Test
    }

    public void Pause()
    {
        isPause = true;
    }

    public void Resume()
    {
        isPause = false;
    }

    public void InitStopWatch(float targetTime, System.Action inputOnFinishedAction)
    {
        accumulatedTime = 0;
        isPlaying = true;
        isPause = false;

        targetTimeCache = targetTime;
        actionWhenCountToEnd = inputOnFinishedAction;

        criticalTimes = 0;
        clickTimeList.Clear();
        dropNum = 0;
    }

    public void RegisterAClick()
    {
        clickTimeList.Add(accumulatedTime);
    }

    public int GetClickTimes()
    {
        return clickTimeList.Count;
    }

    public void RegisterACriticalClick()
    {
        criticalTimes++;
    }

    public int GetCriticalClickTimes()
    {
        return criticalTimes;
    }

    public void AddDropNum()
    {
        dropNum++;
    }

    public int GetDropNum()
    {
        return dropNum;
    }

    public int GetClickTimesInPastOneSecond()
    {
        int times = 0;
        for (int i = 0; i < clickTimeList.Count; i++)
        {
            // Clicks at 4.2, 4.9 and 5.1 with 5.3 elapsed give 2: only differences under one
            // second count.
            if (accumulatedTime - clickTimeList[i] < 1f)
            {
                times++;
            }
        }
        return times;
    }

    private void ApplySliderValue(float inputSliderValue)
    {        
        progressMask.fillAmount = inputSliderValue;
    }

    private string TranslateToTime(float inputTime)
    {
        // Truncates to whole seconds; 125.7 shows as "02:05".
        int minute = (int)inputTime / 60;
        int second = (int)inputTime % 60;

        return minute.ToString("D2") + ":" + second.ToString("D2");
    }

    private void OnCountToZeroTest()
    {
        Debug.Log("OnCountToZeroTest");
    }

    // 时光礼包的时候用来加速倒计时
    public void ReduceTime(double gameTime)
    {
        // The value is in milliseconds, so 5000 moves the clock 5 seconds ahead; the next Update
        // shows the jump and may finish the run.
        accumulatedTime += (float)gameTime / 1000;

        Animation animation = gameObject.GetComponent<Animation>();
        if (animation != null)
        {
            animation.Play();
        }
    }

}
