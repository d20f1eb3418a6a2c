/// <summary>
/// Int constants for skill trigger kinds, usable as switch cases.
/// </summary>
public static class SkillTriggerType
{
	public const int Usually = 0;
}
