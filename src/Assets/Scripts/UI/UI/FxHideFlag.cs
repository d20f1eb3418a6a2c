/*
 * Tracks independent reasons for hiding two effect objects on the main UI as bits of one integer.
 * After each Hide or Show call, both objects are switched off while any bit is set and back on
 * once none is set.
 */
using UnityEngine;

public class FxHideFlag
{
    /// <summary>
    /// Each reason is a distinct power of two, so reasons can be combined with bitwise OR and
    /// cleared one at a time without touching the others.
    /// </summary>
    public const int UIState                   = 1;
    public const int NoticePanel               = 2;
    public const int EntireEquipmentOrRetinue  = 4;
    public const int BattleSimulation          = 8;
    public const int BlackScreen               = 16;
    public const int ShopDrawCard              = 32;
    public const int SmallLevelDetail          = 64;
    public const int StarNumRewardPanel        = 128;
    public const int VIPHoneyTrapPanel         = 256;
    public const int PlayerInfoPanel           = 512;
    public const int Tutorial                  = 1024;
    public const int MoreBtn                   = 2048;
    public const int MysteryInfo               = 4096;

    int fxHideFlag;

    public FxHideFlag()
    {
    }

    /// <summary>
    /// 只要有原因就Hide；允许不指定原因
    /// </summary>
    public bool IsHidden()
    {
        return fxHideFlag > 0;
    }

    public bool IsHidden(int hiddenReason)
    {
        // True if any bit of hiddenReason is set, so passing 3 asks whether either UIState or
        // NoticePanel is currently hiding the effects.
        return !((fxHideFlag & (int)hiddenReason) == 0);
    }

    public void Hide(int hiddenReason)
    {
        fxHideFlag = fxHideFlag | (int)hiddenReason;
        UpdateFxStateInUIMain();
    }

    public void Show(int hiddenReason)
    {
        // Clears only the given bits; a flag of 6 followed by Show(2) leaves 4, so the effects
        // stay hidden.
        fxHideFlag = fxHideFlag & ~(int)hiddenReason;
        UpdateFxStateInUIMain();
    }

    public void UpdateFxStateInUIMain()
    {
        if (IsHidden())
        {
            UIMain.Instance.fxOnLvelBtn.SetActive(false);
            UIMain.Instance.fxOnRechargeBtn.SetActive(false);
        }
        else
        {
            UIMain.Instance.fxOnLvelBtn.SetActive(true);
            UIMain.Instance.fxOnRechargeBtn.SetActive(true);
        }
    }
}
