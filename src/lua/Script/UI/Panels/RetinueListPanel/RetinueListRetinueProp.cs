/// <summary>
/// Data for one list row: the retinue constructor makes an owned-retinue row with crackID -1, and
/// the ID constructor makes a fragment row with a null targetRetinue.
/// </summary>
public class RetinueListItemPropData : ImprovedUICustomPropData
{
    public C_Retinue targetRetinue = null;
    public bool isPeak = false;

    public int crackID = -1;

    public RetinueListItemPropData(C_Retinue inputTargetRetinue, bool inputIsPeak = false)
    {
        targetRetinue = inputTargetRetinue;
        isPeak = inputIsPeak;

        crackID = -1;
    }

    public RetinueListItemPropData(int inputCrackID)
    {
        targetRetinue = null;
        isPeak = false;

        crackID = inputCrackID;
    }
}
