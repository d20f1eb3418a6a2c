/*
 * Moves a guide finger through the minigame's areas in list order during the first-play tutorial.
 * Every 0.5 s, Update advances a step index from -1 through the last area and then wraps back to
 * -1. SetPosition lerps the finger from the current area toward the next one by the fraction of
 * the step that has passed. The effect on the finger shows from step 0 and hides again when the
 * cycle wraps.
 */
using UnityEngine;

public class BattleAreaAvoidAttackVersionTutorialManager : MonoBehaviour
{
    public BattleAreaAvoidAttackVersion theBattleArea;
    public GameObject guideFingerGO;
    public GameObject effectRootOnGuideFingerGO;

    private bool inAnimation;

    private int recentStartClickingAreaNum;

    private float accumulatedTime;
    private float timeThreshold = 0.5f;

    public void StartTutorial()
    {
        guideFingerGO.SetActive(true);
        effectRootOnGuideFingerGO.SetActive(false);

        inAnimation = true;
        // Step -1 is a rest on area 1 before each traced pass.
        recentStartClickingAreaNum = -1;
        accumulatedTime = 0;
    }

    public void HideTutorial()
    {
        guideFingerGO.SetActive(false);
    }

    public void Update()
    {
        if (inAnimation)
        {
            accumulatedTime += Time.deltaTime;
            if (accumulatedTime >= timeThreshold)
            {
                accumulatedTime = 0;
                recentStartClickingAreaNum++;

                if (recentStartClickingAreaNum == 0)
                {
                    effectRootOnGuideFingerGO.SetActive(true);
                }
            }
            // After the last area, the index wraps to -1 and the finger returns to its rest.
            if (recentStartClickingAreaNum > theBattleArea.avoidAttackGridList.Count - 1)
            {
                recentStartClickingAreaNum = -1;
                effectRootOnGuideFingerGO.SetActive(false);
            }

            SetPosition(recentStartClickingAreaNum, accumulatedTime / timeThreshold);
        }
    }

    private void SetPosition(int recentPosition, float factor)
    {
        Vector3 recentV3 = Vector3.zero;
        Vector3 nextV3 = Vector3.zero;

        // At step -1 both ends are area 1, so the finger stays there.
        if (recentPosition == -1)
        {
            recentV3 = theBattleArea.avoidAttackGridList[0].transform.localPosition + new Vector3(0, 0, 0);
            nextV3 = theBattleArea.avoidAttackGridList[0].transform.localPosition;
        }
        else
        {
            recentV3 = theBattleArea.avoidAttackGridList[recentStartClickingAreaNum].transform.localPosition;
            // The next index is clamped, so on the last area the finger holds still for the whole
            // step.
            nextV3 = theBattleArea.avoidAttackGridList[Mathf.Min(recentStartClickingAreaNum + 1, theBattleArea.avoidAttackGridList.Count - 1)].transform.localPosition;
        }

        // For example, 0.25 s into a step gives a factor of 0.5, which puts the finger midway
        // between the two areas.
        Vector3 inbetweenPoint = new Vector3(Mathf.Lerp(recentV3.x, nextV3.x, factor), Mathf.Lerp(recentV3.y, nextV3.y, factor), Mathf.Lerp(recentV3.z, nextV3.z, factor));

        guideFingerGO.transform.localPosition = inbetweenPoint;
    }
}
