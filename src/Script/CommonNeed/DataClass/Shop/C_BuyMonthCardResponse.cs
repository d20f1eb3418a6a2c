/// <summary>
/// Result code, card id, due time, money spent, first-purchase flag and diamonds gained.
/// </summary>
public class C_BuyMonthCardResponse {
	public int result;
	public int id;
	public long DueDate;
	public int MoneyMinus;
	public bool isFirst;
	public int diamandGet;
}
