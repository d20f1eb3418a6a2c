/*
 * Holds one shared feature level, set through InitFunctionVersionManager, and answers each
 * availability check by comparing that level with a threshold. Level 1 enables six features, and
 * level 2 enables those plus five more. Before initialization the level is -1, so every check
 * returns false.
 */
using UnityEngine;

/// <summary>
/// 为了兼容iOS与Android对于新功能的支出情况，而设置的逻辑
/// </summary>
public class FunctionVersionManager {
    private int functionVersion = -1;

    public int FunctionVersion {
        get {
            return functionVersion;
        }
    }

    /// <summary>
    /// Created eagerly by the static initializer; all callers share this one object through
    /// Instance.
    /// </summary>
    private static FunctionVersionManager instance = new FunctionVersionManager();
    public static FunctionVersionManager Instance{
        get{
            return instance;
        }
    }

    public void InitFunctionVersionManager(int inputFunctionVersionCode){
        functionVersion = inputFunctionVersionCode;
    }

    public bool RuleAndRealmAvailable(){
        return functionVersion >= 1;
    }

    public bool PreachingAvailable(){
        return functionVersion >= 1;
    }

    public bool DeityAvailable(){
        return functionVersion >= 1;
    }

    public bool HuiYinAvailable(){
        return functionVersion >= 1;
    }

    public bool AlchemyAvailable(){
        return functionVersion >= 1;
    }

    public bool MyMineAvailable(){
        return functionVersion >= 1;
    }

    public bool SkillBattleAvailable(){
        return functionVersion >= 2;
    }

    public bool WishAvailable(){
        return functionVersion >= 2;
    }

    public bool MultipleTalentSystemAvailable(){
        return functionVersion >= 2;
    }

    public bool CliffMountainAvailable(){
        return functionVersion >= 2;
    }

    public bool DeathModeAvailable(){
        return functionVersion >= 2;
    }
}
