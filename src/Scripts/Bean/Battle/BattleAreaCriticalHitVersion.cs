/*
 * Counts down the critical-hit phase. The duration is in milliseconds, since Update adds deltaTime
 * times 1000; Update reports a timeout on every frame past it and shows the remaining fraction on
 * the slider. Clicks are forwarded to BattleManager.
 */
using UnityEngine;

public class BattleAreaCriticalHitVersion : MonoBehaviour
{
    public UISlider countDownSlider;
    float duration;
    float accumulatedTime;

    public void Init(float inputDuration)
    {
        duration = inputDuration;
        accumulatedTime = 0;
    }

    void Update()
    {
        accumulatedTime += Time.deltaTime * 1000f;
        if (accumulatedTime > duration)
        {
            BattleManager.Instance.CriticalClickTimeOut();
        }
        countDownSlider.value = (duration - accumulatedTime) / duration;
    }

    public void OnClickingAreaClicked()
    {
        BattleManager.Instance.OnCriticalHitVersionClick();
    }
}
