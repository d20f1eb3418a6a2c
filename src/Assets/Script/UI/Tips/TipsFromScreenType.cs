/// <summary>
/// Names the screens a tip can be opened from, nine in all.
/// </summary>
public enum TipsFromScreenType
{
	Reward,
	RetinueDetail,
	EquipmentOrRetinueList,
	RecentGotInBattle,
	RelicFromRetinueDetail,
	RelicFromRelicPackage,
	RelicFromRelicPalace,
	MysteryStoneFromEquipmentDetail,
	MysteryStoneFromMysteryBag,
}
