/// <summary>
/// One ranking row: position, player id and name, and a BigDecimal score.
/// </summary>
public class C_ActivityRankDetail {

	public int rank;
	public int playerID;
	public string playerName;
	public BigDecimal score;	// Score為Int，改為BigDecimal。
}
