/*
 * Counts down one enemy's attack and records clicks on it. InitStopWatch arms it with a duration
 * in seconds, an HP value, a slot index and a callback. Update adds unpaused time, fills
 * progressMask with elapsed divided by target, and at the target calls the callback once with the
 * index and stops. Click timestamps and critical hits are kept for the query methods.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SkillBattleStopWatch : MonoBehaviour {

    public UISprite progressMask;

    public UILabel HPLabel;

    private int _hp;
    /// <summary>
    /// The setter also updates the label, so every HP change shows on screen.
    /// </summary>
    public int Hp
    {
        get
        {
            return _hp;
        }
        set
        {
            _hp = value;
            HPLabel.text = _hp.ToString();
        }
    }

    private float _sliderValue;
    
    /// <summary>
    /// Clamped to 0..1 before it fills the mask; 1.2 becomes 1.
    /// </summary>
    public float SliderValue
    {
        set
        {
            _sliderValue = value;
            _sliderValue = Mathf.Max(_sliderValue, 0);
            _sliderValue = Mathf.Min(_sliderValue, 1);
            ApplySliderValue(_sliderValue);
        }
    }

    private float accumulatedTime;

    public float AccumulatedTime
    {
        get { return accumulatedTime; }
    }

    private float targetTimeCache;

    private bool isPlaying = false;

    private bool isPause = false;

    private Action<int> actionWhenCountToEnd;
    private int actionIndex;

    private int criticalTimes;

    private List<float> clickTimeList = new List<float>();
    
    void Update()
    {
        // Time stops during this watch's own pause or the battle's pause.
        if (isPlaying && !isPause && !BattleManager.Instance.IsPause())
        {
            accumulatedTime += Time.deltaTime;
            // 0.75 s elapsed of a 3 s target fills the mask to 0.25.
            SliderValue = accumulatedTime / targetTimeCache;
            if (accumulatedTime >= targetTimeCache)
            {
                if(actionWhenCountToEnd != null)
                {
                    actionWhenCountToEnd(actionIndex);
                    // The callback is dropped after it runs, so it fires only once per
                    // InitStopWatch.
                    actionWhenCountToEnd = null;
                }
                isPlaying = false;
            }
        }
    }

    public void Pause()
    {
        isPause = true;
    }

    public void Resume()
    {
        isPause = false;
    }

    /// <summary>
    /// Resets time, crits and click history, and shows the watch; any callback from an earlier run
    /// is replaced.
    /// </summary>
    public void InitStopWatch(float targetTime, int hp, int index, Action<int> inputOnFinishedAction)
    {
        accumulatedTime = 0;
        isPlaying = true;
        isPause = false;
        targetTimeCache = targetTime;
        Hp = hp;
        actionIndex = index;
        actionWhenCountToEnd = inputOnFinishedAction;
        criticalTimes = 0;
        clickTimeList.Clear();
        gameObject.SetActive(true);
    }

    public void RegisterAClick()
    {
        // Clicks are timed in this watch's elapsed time, not real time.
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

    /// <summary>
    /// Counts clicks less than one second before the current elapsed time; at 5.0 s, clicks at 3.9,
    /// 4.2 and 4.9 give 2.
    /// </summary>
    public int GetClickTimesInPastOneSecond()
    {
        int times = 0;
        for (int i = 0; i < clickTimeList.Count; i++)
        {
            if (accumulatedTime - clickTimeList[i] < 1)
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

    private void OnCountToZeroTest(int a)
    {
        Debug.LogError("OnCountToZeroTest");
    }
}
