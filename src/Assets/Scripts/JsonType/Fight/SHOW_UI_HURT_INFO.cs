/// <summary>
/// Hurt info for UI display of one hit on one unit; it holds the hit fields of SHOW_HIT_RECEIVER
/// without buff and state data, and adds Camp. The constructor sets each field from its argument,
/// storing affactValue in AffectValue and hurtProperty in HitProperty.
/// </summary>
public class SHOW_UI_HURT_INFO
{
    public int Set;
    public BATTLE_CAMP Camp;
    public bool IsSkill;
    public long AffectValue;
    public HURT_PROPERTY HitProperty;
    public int PropertyX;
    public int ShowTips;
    public bool IsMI;
    public bool IsDisperse;

    public SHOW_UI_HURT_INFO(int set, BATTLE_CAMP camp, bool isSkill, long affactValue, HURT_PROPERTY hurtProperty, int propertyX, int showTips, bool isMI, bool isDisperse)
    {
        Set = set;
        Camp = camp;
        IsSkill = isSkill;
        AffectValue = affactValue;
        HitProperty = hurtProperty;
        PropertyX = propertyX;
        ShowTips = showTips;
        IsMI = isMI;
        IsDisperse = isDisperse;
    }

}
