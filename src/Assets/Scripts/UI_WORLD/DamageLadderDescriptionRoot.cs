/*
 * Closing plays the popup's exit animation, then fades the damage ladder panel back to its main
 * state.
 */
using UnityEngine;

public class DamageLadderDescriptionRoot : UIBasePopUpPanel
{
    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        // Runs only once the close animation has finished, so the ladder switch waits for the
        // popup to finish closing.
        UIMain.Instance.theDamageLadderPanel.FadeToLadderState(DamageLadderPanel.LadderState.MainState);
    }
}
