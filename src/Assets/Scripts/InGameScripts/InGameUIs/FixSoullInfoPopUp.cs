/// <summary>
/// Popup for the fix-soul special reward; after its close animation it deactivates itself and
/// restores the fix-soul path effects that FixSoulPanel hid when it opened.
/// </summary>
public class FixSoullInfoPopUp : UIBasePopUpPanel
{

    public void PopUp()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    public void Close()
    {
        PlayCloseAnimation();
    }
    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
        UIMain.Instance.theFixSoulPanel.theFixSoulLightPathStatus.RestoreFx();
    }
}
