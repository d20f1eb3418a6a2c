// 固定的道具ID
public enum ItemList
{
	Talent = 19,	// 天赋点, 见C_PlayerInfo.GetItemNum
}
