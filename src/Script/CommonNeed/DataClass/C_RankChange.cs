/// <summary>
/// Reports a new rank and its value for one ranking type.
/// </summary>
public class C_RankChange
{
	/// <summary>
	/// 只有type为遗迹要传travel（1刷 2挖 3巨树）和河流出现
	/// </summary>
	public int type;
	public int rank;
	public BigDecimal value;


}
