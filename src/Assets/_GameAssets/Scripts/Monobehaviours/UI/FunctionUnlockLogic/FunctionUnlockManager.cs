// 功能ID(与C_FunctionUnlock中的常量相同), 按功能名称取用
public class FunctionUnlockManager
{
	/// <summary>
	/// Each member's value is the matching C_FunctionUnlock constant, so casting the enum to int
	/// gives that function ID directly.
	/// </summary>
	public enum FunctionType
	{
		Enchant = C_FunctionUnlock.Enchant,
		Awake = C_FunctionUnlock.EquipmentAwake,
	}
}

public class FunctionUnlockChecker
{
	// 服务器端的功能ID
	public enum UnlockedFunctionTagInBackend
	{
		/// <summary>
		/// Backend tags likewise reuse the C_FunctionUnlock values rather than numbering their own.
		/// </summary>
		BackYardMine = C_FunctionUnlock.BackYardMine,
		CliffMountainMine = C_FunctionUnlock.CliffMountainMine,
	}
}

public class FunctionUnlock
{
	// 熔炼界面(SmeltState)随铁匠铺开启, 与TipsPanelHowToGetItPanel的检查相同
	public const int REBORN_SMELT = C_FunctionUnlock.BlackSmith;
}
