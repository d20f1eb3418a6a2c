// The function unlock ids by name (the numbers of C_FunctionUnlock) that HelperTools.CheckFunctionUnlocked takes.
public class FunctionUnlockConfigManager
{
    public enum Type
    {
        神秘商店 = 7,
        输出排行 = 8,
        地精先生 = 9,
        秘密花园 = 40,
        一掷千金 = 41,
        悬赏 = 42,
        魔都许愿 = 43,
        勇士角斗场 = 46,
    }
}
