/*
 * Moves the player's token step by step across linked board areas, then hands the go result back
 * to the preaching panel. A StepForward overload loads a step count. SingleStepForward starts a
 * MoveTo to the next area, and Update animates it and calls SingleStepForward again on arrival, so
 * the steps chain across frames until the count reaches zero. In single mode the result goes to
 * SolveBeliefGoResponse. In continuous mode, queued results play one after another, each applied
 * by SolveContinuousGoResult. The baffle plate stays up for the whole run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PreachingPanelPlayerCounter : MonoBehaviour {

    public UISprite portrait;
    public UILabel playerNameLabel;

    bool inAnimation = false;
    Vector3 startLocalPosition = Vector3.zero;
    Vector3 targetLocalPosition = Vector3.zero;
    float accumulatedTime = 0;
    float totalTime = 0;
    /// <summary>
    /// Continuous runs move three times faster: the 0.6 seconds set per step becomes 0.2.
    /// </summary>
    public float TotalTime
    {
        get
        {
            if (inContinuousMoveMode)
            {
                return totalTime / 3;
            }
            else
            {
                return totalTime;
            }
        }
    }

    public SinglePreachingArea recentSinglePreachingArea = null;
    public void Update()
    {
        if (inAnimation)
        {
            accumulatedTime += Time.deltaTime;
            // Position eases in with rate squared, so at half the time the token has covered a
            // quarter of the distance. Mathf.Lerp clamps its factor, so a last-frame overshoot
            // stays on the target.
            float rate = accumulatedTime / TotalTime;
            Vector3 targetPosition = new Vector3(
                Mathf.Lerp(startLocalPosition.x, targetLocalPosition.x, rate * rate),
                Mathf.Lerp(startLocalPosition.y, targetLocalPosition.y, rate * rate),
                Mathf.Lerp(startLocalPosition.z, targetLocalPosition.z, rate * rate)
                );
            // Scale grows from 1 to 1.25 at the midpoint and shrinks back to 1. For example, with
            // 0.6 seconds, at 0.3 the factor is 0.3 / 0.6 * 2 = 1.
            float scaleRate = Mathf.Lerp(1f, 1.25f, Mathf.Min(accumulatedTime, TotalTime - accumulatedTime) / TotalTime * 2);
            this.transform.localScale = new Vector3(scaleRate, scaleRate, 1);
            this.transform.localPosition = targetPosition;

            if (accumulatedTime >= TotalTime)
            {
                accumulatedTime = TotalTime;
                
                if (recentSinglePreachingArea != null)
                {
                    // Arriving on area index 0 shows the belief point popup each time the token
                    // passes that area.
                    if (recentSinglePreachingArea.index == 0)
                    {
                        UIMain.Instance.thePreachingPanel.PopUpBeliefPtGet();
                    }
                }

                inAnimation = false;
                // Arrival triggers the next step, so the move chain continues with no other
                // caller.
                SingleStepForward();
            }
        }
    }

    /// <summary>
    /// Results waiting to play in continuous mode, and the upgrade responses applied as the token
    /// reaches each block.
    /// </summary>
    Queue<C_BeliefGoResult> goResultQueue = new Queue<C_BeliefGoResult>();
    List<C_BeliefUpgradeStructureResponse> upgradStructureList = new List<C_BeliefUpgradeStructureResponse>();

    bool inContinuousMoveMode;
    C_BeliefGoResult beliefGoResultCache;
    int stepAmountCache;
    public void StepForward(List<C_BeliefGoResult> goResultList, List<C_BeliefUpgradeStructureResponse> upgradeStructureList)
    {
        inContinuousMoveMode = true;

        UIMain.Instance.ShowBafflePlate();
        for (int i = 0; i < goResultList.Count; i++)
        {
            goResultQueue.Enqueue(goResultList[i]);
        }

        this.upgradStructureList.Clear();
        this.upgradStructureList.AddRange(upgradeStructureList);

        // The first result starts at once; its step field sets how many areas to cross before it
        // is applied.
        beliefGoResultCache = goResultQueue.Dequeue();
        stepAmountCache = beliefGoResultCache.step;
        SingleStepForward();
    }

    // ! step start from next one
    public void StepForward(int stepAmount, C_BeliefGoResult inputBeliefGoResult)
    {
        // Single mode keeps the given result to hand to the panel once stepAmount moves are done.
        inContinuousMoveMode = false;

        UIMain.Instance.ShowBafflePlate();

        beliefGoResultCache = inputBeliefGoResult;
        stepAmountCache = stepAmount;
        SingleStepForward();
    }

    void SingleStepForward()
    {
        if (stepAmountCache > 0)
        {
            stepAmountCache--;
            // With no current area, the step is used up without moving by recursing straight into
            // the next one.
            if (recentSinglePreachingArea == null)
            {
                SingleStepForward();
            }
            else
            {
                MoveTo(recentSinglePreachingArea.nextPreachingArea);
            }
        }
        else
        {
            if (!inContinuousMoveMode)
            {
                StepFinished();
            }
            else
            {
                // Each result's board state is applied only after its own steps finish; then the
                // next queued result starts.
                SolveContinuousGoResult(beliefGoResultCache);
                if (goResultQueue.Count > 0)
                {
                    beliefGoResultCache = goResultQueue.Dequeue();
                    stepAmountCache = beliefGoResultCache.step;
                    SingleStepForward();
                }
                else
                {
                    UIMain.Instance.HideBafflePlate();
                }
            }
        }
    }

    void SolveContinuousGoResult(C_BeliefGoResult goResult)
    {
        // Board state is copied into the player's belief info before events run, so the refresh at
        // the end shows the new values.
        GameData.Instance.playerInfo.beliefInfo.beliefPoint = goResult.beliefPoint;
        GameData.Instance.playerInfo.beliefInfo.beliefThisRound = goResult.beliefThisRound;
        GameData.Instance.playerInfo.beliefInfo.currentBlockIndex = goResult.currentIndex;
        GameData.Instance.playerInfo.beliefInfo.diceNum = goResult.diceNum;
        GameData.Instance.playerInfo.beliefInfo.beliefDecreasePt = goResult.beliefDecrease;

        // disable waiting for build tag
        goResult.isWaitingForBuild = false;

        // popup event
        if (goResult.eventId > 0)
        {
            // The event text appears as a self-disappearing popup instead of the confirm popup.
            // Because the waiting flag was just cleared, SolveGoResult below cannot route to the
            // build-waiting follow-up.
            PreachingConfigManager.BeliefEventConfig eventConfigInfo = PreachingConfigManager.GetBeliefEventConfig(goResult.eventId);
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(eventConfigInfo.description);
        }

        // event solve
        UIMain.Instance.thePreachingPanel.theEventPopUp.SolveGoResult(goResult);

        // refresh data
        for (int i = 0; i < upgradStructureList.Count; i++)
        {
            C_BeliefUpgradeStructureResponse upgradInfo = upgradStructureList[i];
            // Only upgrade responses for the block just reached are applied. Result 0 writes the
            // new structure ID; any other code shows its error text.
            if (goResult.currentIndex == upgradInfo.index)
            {
                if (upgradInfo.result == 0)
                {
                    if (GameData.Instance.playerInfo.beliefInfo.blockList[upgradInfo.index].isBigBlock)
                    {
                        // A big block and its brother block share one special structure, so both
                        // get the same ID.
                        GameData.Instance.playerInfo.beliefInfo.blockList[upgradInfo.index].specialStructureId = upgradInfo.structureID;
                        int neighbourIndex = GameData.Instance.playerInfo.beliefInfo.blockList[upgradInfo.index].brotherIndex;
                        GameData.Instance.playerInfo.beliefInfo.blockList[neighbourIndex].specialStructureId = upgradInfo.structureID;
                    }
                    else
                    {
                        GameData.Instance.playerInfo.beliefInfo.blockList[upgradInfo.index].structureId = upgradInfo.structureID;
                    }
                }
                else
                {
                    UIMain.Instance.PopUpSelfDisappearPopUpPanel(ErrorCodeConfigManager.GetErrorCode(upgradInfo.result));
                }
            }
        }

        UIMain.Instance.thePreachingPanel.ApplyInfo();
    }

    void StepFinished()
    {
        UIMain.Instance.HideBafflePlate();
        UIMain.Instance.thePreachingPanel.SolveBeliefGoResponse(beliefGoResultCache);
    }

    /// <summary>
    /// The token is reparented to the target area first, so its current position is read in that
    /// area's space. It then glides to the area's origin over 0.6 seconds.
    /// </summary>
    public void MoveTo(SinglePreachingArea targetSinglePreachingArea)
    {
        inAnimation = true;

        recentSinglePreachingArea = targetSinglePreachingArea;
        this.transform.parent = targetSinglePreachingArea.transform;
        startLocalPosition = this.transform.localPosition;
        targetLocalPosition = Vector3.zero;
        accumulatedTime = 0;
        totalTime = 0.60f;
    }

}
