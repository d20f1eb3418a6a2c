/// <summary>
/// Peak battle kinds: arena, arena against a boss, and test.
/// </summary>
public enum PeakBattleType
{
	PeakArena,
	PeakArenaForBoss,
	Test,
}
