/// <summary>
/// Shows the player's current shine level next to the next one. PopUp activates the panel, plays
/// its opening animation, finds the config matching retinueTotalApptitudeNum and the config one
/// level higher, and fills the labels. attributeValueUp is multiplied by 100 and shown with "+" and
/// "%". Closing plays the close animation; once it finishes, the panel hides itself and calls the
/// tutorial manager's OnTutorialStep.
/// </summary>
public class RetinueListPanelShinPopUp : UIBasePopUpPanel
{
    public UILabel recentShinLevelLabel;
    public UILabel recentTotalApptitudeLabel;
    public UILabel recentShinLevelTotalApptitudeLabel;
    public UILabel recentEffectLabel;

    public UILabel nextShinLevelLabel;
    public UILabel nextShinLevelTotalApptitudeLabel;
    public UILabel nextEffectLabel;

    public void PopUp()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();

        RetinueConfigManger.RetinueShinningConfig tempConfig = RetinueConfigManger.GetRetinueShinConfigByTotalApptitude(GameData.Instance.playerInfo.retinueTotalApptitudeNum);
        RetinueConfigManger.RetinueShinningConfig nextConfig = RetinueConfigManger.GetRetinueShinConfig(tempConfig.shinningLevel + 1);

        recentShinLevelLabel.text = tempConfig.shinningLevel.ToString();
        recentTotalApptitudeLabel.text = GameData.Instance.playerInfo.retinueTotalApptitudeNum.ToString();
        recentShinLevelTotalApptitudeLabel.text = tempConfig.totalApptitude.ToString();
        recentEffectLabel.text = "+" + HelperTools.TranslateDoubleToGString(tempConfig.attributeValueUp * 100d) + "%";

        nextShinLevelLabel.text = nextConfig.shinningLevel.ToString();
        nextShinLevelTotalApptitudeLabel.text = nextConfig.totalApptitude.ToString();
        nextEffectLabel.text = "+" + HelperTools.TranslateDoubleToGString(nextConfig.attributeValueUp * 100d) + "%";
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
        TutorialManager.Instance.OnTutorialStep();
    }
}
