/*
 * Keeps one shared instance that adds real elapsed seconds to progressTime on each Update call,
 * using Time.realtimeSinceStartup so the total ignores Time.timeScale.
 */
using UnityEngine;

public class EscapeTimeScaleAnimationManager
{
    private static EscapeTimeScaleAnimationManager instance = new EscapeTimeScaleAnimationManager();
    public static EscapeTimeScaleAnimationManager Instance { get { return instance; } }

    public bool escapeTimeScale;

    private float curTime = 0;
    private float lastFrameTime = -1;
    public float progressTime;

    public void Update()
    {
        curTime = Time.realtimeSinceStartup;
        // The -1 sentinel marks the first call, so that call adds zero instead of all the time
        // since startup.
        if (lastFrameTime < 0) lastFrameTime = curTime;

        float timeDelta = curTime - lastFrameTime;

        lastFrameTime = curTime;

        progressTime += timeDelta;

    }



}
