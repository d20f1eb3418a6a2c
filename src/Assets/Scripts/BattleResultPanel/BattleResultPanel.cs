/*
 * Shows the battle result panel. SetBattleResult makes it visible, lights stars up to the result
 * and picks a single rank object, normal or D-mode. It also plays the intro animation and caches
 * the rewards. OnAnimationFinished fills the reward slots, fades the reward panel in and starts
 * the second animation. OnSecondAnimationFinished clears the animation lock. Until then Hide,
 * whether from a mask click or the 10 second countdown, does nothing. HideImple deactivates the
 * panel, runs the close callback once and resets the fade.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BattleResultPanel : MonoBehaviour
{
    public GameObject[] shinningStars;

    public GameObject[] resultRankInfos;
    public GameObject[] resultRankInfoForDModes;

    Action OnPanelClosedEvent;

    private bool inCountDown = false;
    private float targetWaitTime;
    private float accumulatedTime;

    private bool inAnimation = false;

    public ParticleSystem theParticleSystemOnWinMark;

    public UIPanel getRewardPanel;

    public BattleResultPanelRewardItemRoot theRewardRoot;

    public Animation secondPartAnimation;

    List<C_Item> rewardItemListCache = new List<C_Item>();

    void Show()
    {
        this.gameObject.SetActive(true);
    }

    void Update()
    {
        if (inCountDown == true)
        {
            accumulatedTime += Time.deltaTime;

            // When the countdown ends during the animation lock, Hide returns early and
            // inCountDown is already false. The panel then stays open until it is clicked.
            if (accumulatedTime >= targetWaitTime)
            {
                inCountDown = false;
                Hide();
            }
        }
    }

    void StartCountDown()
    {
        inCountDown = true;
        targetWaitTime = 10.0f;
        accumulatedTime = 0;
    }

    public void SetBattleResult(int inputBattleResult, Action inputAction, bool needToCountDown)
    {
        SetBattleResult(inputBattleResult, inputAction, needToCountDown, new List<C_Item>());
    }

    public void SetBattleResult(int inputBattleResult, Action inputAction, bool needToCountDown, List<C_Item> inputRewardItemList)
    {
        this.OnPanelClosedEvent = inputAction;

        Show();
       
        if (needToCountDown == true)
        {
            StartCountDown();
        }
        else
        {
            inCountDown = false;
        }

        for (int i = 0; i < shinningStars.Length; i++)
        {
            // Star i is lit when i + 1 is at most the result. A result of 2 lights the first two
            // stars, and 0 lights none.
            shinningStars[i].SetActive ((i + 1) <= inputBattleResult);
        }

        if (BattleManager.Instance.RecentBattleStageTypeCache != BattleStageType.DModeBossStage)
        {
            for (int i = 0; i < resultRankInfos.Length; i++)
            {
                // Only the object at index result - 1 is active. A result outside the array shows
                // no rank.
                resultRankInfos[i].SetActive (inputBattleResult == (i + 1));
            }

            for (int j = 0; j < resultRankInfoForDModes.Length; j++)
            {
                resultRankInfoForDModes[j].SetActive(false);
            }
        }
        else
        {
            for (int i = 0; i < resultRankInfos.Length; i++)
            {
                resultRankInfos[i].SetActive(false);
            }

            for (int j = 0; j < resultRankInfoForDModes.Length; j++)
            {
                resultRankInfoForDModes[j].SetActive(inputBattleResult == (j + 1));
            }
        }

        gameObject.GetComponent<Animation>().Play();
        inAnimation = true;

        // The items are copied into the cache, so later changes to the caller's list do not change
        // what OnAnimationFinished shows.
        this.rewardItemListCache.Clear();
        this.rewardItemListCache.AddRange(inputRewardItemList);

        // The reward panel starts transparent, and OnAnimationFinished fades it to 1 over 2
        // seconds.
        this.getRewardPanel.alpha = 0;
        this.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// This variant touches neither stars nor rank objects, so they keep their last state. It never
    /// counts down.
    /// </summary>
    public void SetBattleResultForPeakBattle(List<C_Item> inputRewardItemList, Action inputAction)
    {
        this.OnPanelClosedEvent = inputAction;

        Show();

        inCountDown = false;

        gameObject.GetComponent<Animation>().Play();
        inAnimation = true;

        this.rewardItemListCache.Clear();
        this.rewardItemListCache.AddRange(inputRewardItemList);

        this.getRewardPanel.alpha = 0;
        this.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// Hide is ignored until OnSecondAnimationFinished clears inAnimation.
    /// </summary>
    public void Hide()
    {
        if (inAnimation == true)
        {
            return;
        }

        HideImple();
    }

    /// <summary>
    /// Closes the panel even while the animations still hold the lock.
    /// </summary>
    public void HideWithoutAnimationCheck()
    {
        HideImple();
    }

    void HideImple()
    {
        this.gameObject.SetActive(false);
        // The callback is cleared after it runs, so a later hide cannot fire it twice.
        if (OnPanelClosedEvent != null)
        {
            OnPanelClosedEvent();
            OnPanelClosedEvent = null;
        }

        // Resetting alpha and disabling the tween stops a running fade-in from making the panel
        // visible again after it closes.
        this.getRewardPanel.alpha = 0;
        TweenAlpha theTween = this.getRewardPanel.GetComponent<TweenAlpha>();
        if (theTween != null)
        {
            theTween.enabled = false;
        }
    }

    public void OnMaskClicked()
    {
        Hide();
    }

    public void OnAnimationFinished()
    {       
        this.theParticleSystemOnWinMark.gameObject.SetActive(false);

        //Show Reward
        this.theRewardRoot.ApplyInfo(rewardItemListCache);

        TweenAlpha theTween = TweenAlpha.Begin(this.getRewardPanel.gameObject, 2.0f, 1.0f);

        secondPartAnimation.Play();
    }

    public void OnSecondAnimationFinished()
    {
        inAnimation = false;
    }

    public void PlayParticle()
    {
        this.theParticleSystemOnWinMark.gameObject.SetActive(true);
        this.theParticleSystemOnWinMark.Play();
    }
}
