/*
 * Plays a named clip on this object's Animation after a random delay, queues the component's
 * default clip behind it, and then draws a new delay. Update does nothing until ApplyInfo has set
 * the clip name and the first delay.
 */
using UnityEngine;

// 每隔一段时间播放一次指定动画(如阵容中的乡勇偶尔攻击), 播完回到默认动画
public class PlayAnimNAT : MonoBehaviour
{
    private string animName;
    private float interval;
    private float randomRange;	// 每次间隔在interval前后此范围内随机
    private float timeToNextPlay;

    public void ApplyInfo(string inputAnimName, float inputInterval, float inputRandomRange)
    {
        animName = inputAnimName;
        interval = inputInterval;
        randomRange = inputRandomRange;
        timeToNextPlay = NextInterval();
    }

    private float NextInterval()
    {
        return interval + Random.Range(-randomRange, randomRange);
    }

    void Update()
    {
        if (animName == null)
        {
            return;
        }
        timeToNextPlay -= Time.deltaTime;
        if (timeToNextPlay > 0)
        {
            return;
        }
        timeToNextPlay = NextInterval();
        Animation ani = GetComponent<Animation>();
        // A missing clip is skipped without any error, but the timer has already been reset, so
        // the next attempt comes one interval later.
        if (ani.GetClip(animName) != null)
        {
            ani.Play(animName);
            ani.PlayQueued(ani.clip.name);
        }
    }
}
