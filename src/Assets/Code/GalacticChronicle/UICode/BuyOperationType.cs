/// <summary>
/// Declares an enum with a single member, whose value is zero.
/// </summary>
public enum BuyOperationType
{
	挖矿重置,
}
