// 后台使用的隐藏特效原因, 值为FxHideFlag中的位
public class UIFxHideFlagManager
{
    public enum HideTagBackend
    {
        /// <summary>
        /// Aliases the FxHideFlag.MysteryInfo bit, so the two values compare equal.
        /// </summary>
        MysteryBagInfoPopUp_138 = FxHideFlag.MysteryInfo,
    }
}
