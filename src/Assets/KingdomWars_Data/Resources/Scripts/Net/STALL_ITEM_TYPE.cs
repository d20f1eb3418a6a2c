/// <summary>
/// Declares an enum type that defines no named members.
/// </summary>
public enum STALL_ITEM_TYPE
{
}
