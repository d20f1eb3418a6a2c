/// <summary>
/// Has no named members; values exist only as integer casts.
/// </summary>
public enum S_ATTACK_MODE
{
}
