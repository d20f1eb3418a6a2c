/// <summary>
/// Declares no named values; any value must come from an integer cast.
/// </summary>
public enum SKILL_TYPE
{
}
