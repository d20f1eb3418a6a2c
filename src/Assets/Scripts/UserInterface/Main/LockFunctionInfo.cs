/// <summary>
/// Lockable functions, valued 0 and 1 in declaration order.
/// </summary>
public enum LockFunctionInfo
{
	巅峰系统,
	收藏,
}
