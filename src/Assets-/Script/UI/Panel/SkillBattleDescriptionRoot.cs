/*
 * Closing this popup plays its close animation; when that finishes, the skill battle panel returns
 * to its main state.
 */
using UnityEngine;

public class SkillBattleDescriptionRoot :UIBasePopUpPanel
{
    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        UIMain.Instance.theSkillBattlePanel.FadeToSkillState(SkillBattlePanel.SkillState.MainState);
    }
}
