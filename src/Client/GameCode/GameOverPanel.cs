/*
 * Displays an end-of-battle panel with up to four buttons, each tied to a callback passed into
 * Show. Show lays out the visible buttons, keeps only their callbacks, fades the panel in over two
 * seconds and starts a ten-second countdown. Clicks are ignored until the fade ends. Each handler
 * hides the panel and runs its callback at most once, except revive, which sends a server request
 * and leaves hiding and the callback to OnReviveBtnClickedImple.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameOverPanel : MonoBehaviour 
{

    public UISprite blackBack;
    public UIGrid btnGrid;

    public GameObject reviveBtn;
    public GameObject backToMainMenuBtn;
    public GameObject backToNormalStageBtn;
    public GameObject confirmBtn;

    private System.Action actionForReviveCache;
    private System.Action actionForBackToMainMenuCache;
    private System.Action actionForBackToNormalStageCache;
    private System.Action actionForConfirmCache;

    /// <summary>
    /// Set by Show and cleared when the fade-in tween finishes; the checked click handlers return
    /// early while it is true.
    /// </summary>
    private bool inFadingAnimation;

    private bool stopCountDown;
    private float accumulatedTime;
    /// <summary>
    /// Seconds after Show before Update acts on the player's behalf.
    /// </summary>
    private float accumulatedTimeThreshold = 10;

    public void Update()
    {
        if(stopCountDown == true)
        {
            return;
        }

        accumulatedTime += Time.deltaTime;
        // The timer restarts after each trigger, so the check repeats every ten seconds until
        // StopCountDown is called or the panel is deactivated.
        if (accumulatedTime >= accumulatedTimeThreshold)
        {
            accumulatedTime = 0;

            // Back-to-normal-stage takes priority over revive; main menu and confirm are never
            // triggered automatically.
            if (actionForBackToNormalStageCache != null)
            {
                OnBackToNormalStageBtnClicked();
                return;
            }

            if (actionForReviveCache != null)
            {
                OnReviveBtnClicked();
                return;
            }
        }
    }

    public void Show(bool showReviveBtn, bool showBackToMainMenuBtn, bool showBackToNormalStageBtn, bool showConfirmBtn,
                     System.Action inputActionForRevive, System.Action inputActionForBackToMainMenu,
                     System.Action inputActionForBackToNormalStage, System.Action inputActionForConfirm)
    {
        // show panel
        gameObject.SetActive(true);

        reviveBtn.SetActive(showReviveBtn);
        backToMainMenuBtn.SetActive(showBackToMainMenuBtn);
        backToNormalStageBtn.SetActive(showBackToNormalStageBtn);
        confirmBtn.SetActive(showConfirmBtn);

        // Only shown buttons are collected, in a fixed order, so hidden ones leave no gaps in the
        // layout.
        List<GameObject> btnList = new List<GameObject>();
        if (showReviveBtn == true)
        {
            btnList.Add(reviveBtn);
        }
        if (showBackToMainMenuBtn == true)
        {
            btnList.Add(backToMainMenuBtn);
        }
        if (showBackToNormalStageBtn == true)
        {
            btnList.Add(backToNormalStageBtn);
        }
        if (showConfirmBtn == true)
        {
            btnList.Add(confirmBtn);
        }

        for(int i = 0; i < btnList.Count; i++)
        {
            int count = btnList.Count;
            // Centres the buttons on zero with a 75-unit step along local y; three buttons get
            // -75, 0 and 75, two get -37.5 and 37.5.
            float posX = ((count - 1) / (-2f) + i) * 75f;
            btnList[i].transform.localPosition = new Vector3(0, posX, 0);
        }

        // Callbacks of hidden buttons are dropped, so neither the countdown nor a stray handler
        // call can run them.
        actionForReviveCache = showReviveBtn == true ? inputActionForRevive : null;
        actionForBackToMainMenuCache = showBackToMainMenuBtn == true ? inputActionForBackToMainMenu : null;
        actionForBackToNormalStageCache = showBackToNormalStageBtn == true ? inputActionForBackToNormalStage : null;
        actionForConfirmCache = showConfirmBtn == true ? inputActionForConfirm : null;

        inFadingAnimation = true;

        // fade in animation
        GetComponent<UIPanel>().alpha = 0;
        // Alpha is reset to 0 first so every Show replays the full fade.
        TweenAlpha fadeInAnimation = TweenAlpha.Begin(gameObject, 2f, 1f);
        fadeInAnimation.AddOnFinished(new EventDelegate.Callback(OnTweenAlphaFinished));

        accumulatedTime = 0;
        stopCountDown = false;
    }

    public void StopCountDown()
    {
        stopCountDown = true;
    }

    private void OnTweenAlphaFinished()
    {
        inFadingAnimation = false;
    }

    public void OnReviveBtnClicked()
    {
        if(inFadingAnimation == true)
        {
            return;
        }
        // Neither hides the panel nor runs the cached callback; it shows a waiting panel and sends
        // the elapsed battle time to the server.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendPlayerAlive((long)BattleManager.Instance.AccumulatedBattleTime);
    }

    public void OnReviveBtnClickedImple()
    {
        // Runs the revive callback without the fade check.
        gameObject.SetActive(false);
        if (actionForReviveCache != null)
        {
            actionForReviveCache();
            actionForReviveCache = null;
        }
    }

    public void OnBackToMainMenuBtnClicked()
    {
        if (inFadingAnimation == true)
        {
            return;
        }
        gameObject.SetActive(false);
        if (actionForBackToMainMenuCache != null)
        {
            actionForBackToMainMenuCache();
            actionForBackToMainMenuCache = null;
        }
    }

    /// <summary>
    /// Same as OnBackToMainMenuBtnClicked but also works during the fade-in.
    /// </summary>
    public void OnBackToMainMenuBtnClicked_SkipFadingCheck()
    {
        gameObject.SetActive(false);
        if (actionForBackToMainMenuCache != null)
        {
            actionForBackToMainMenuCache();
            actionForBackToMainMenuCache = null;
        }
    }

    public void OnBackToNormalStageBtnClicked()
    {
        if (inFadingAnimation == true)
        {
            return;
        }
        gameObject.SetActive(false);
        if (actionForBackToNormalStageCache != null)
        {
            actionForBackToNormalStageCache();
            actionForBackToNormalStageCache = null;
        }
    }

    public void OnConfirmBtnClicked()
    {
        if (inFadingAnimation == true)
        {
            return;
        }
        gameObject.SetActive(false);
        if (actionForConfirmCache != null)
        {
            actionForConfirmCache();
            actionForConfirmCache = null;
        }
    }
}
