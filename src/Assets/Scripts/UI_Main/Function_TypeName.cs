/// <summary>
/// Thirteen int constants with consecutive values 0 through 12; the class has no other members.
/// </summary>
public static class Function_TypeName
{
	public const int 上古遗迹 = 0;
	public const int 熔炼 = 1;
	public const int 神秘洞穴 = 2;
	public const int 诗源 = 3;
	public const int 行動 = 4;
	public const int 虫洞 = 5;
	public const int 黑市 = 6;
	public const int 磐石塔 = 7;
	public const int 公会 = 8;
	public const int 外事 = 9;
	public const int 耀凤楼 = 10;
	public const int 日晷 = 11;
	public const int 灵脉 = 12;
}
