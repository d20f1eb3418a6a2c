/// <summary>
/// An enum type that declares no named values at all.
/// </summary>
public enum RECOMMEND_TYPE
{
}
