/*
 * A description popup: opening it activates it and plays the pop-up animation, and closing it
 * plays the close animation, runs the base handler, then deactivates it.
 */
using UnityEngine;

public class MiningDescription : UIBasePopUpPanel {
    public UILabel descriptionLabel;
    public void OpenBtnClick()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    public void OnCloseBtnClick()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }
}
