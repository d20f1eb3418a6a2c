/*
 * Closes this popup through its close animation, and once the animation ends, returns the survivor
 * trial panel to its main state.
 */
using UnityEngine;

public class SurvivorTrialDescriptionRoot : UIBasePopUpPanel
{
    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        UIMain.Instance.theSurvivorTrialPanel.FadeToTrialState(SurvivorTrialPanel.TrialState.MainState);
    }
}
