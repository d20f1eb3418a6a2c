/*
 * Static helpers for a Unity client built on NGUI. They load prefabs either from Resources or from
 * asset bundles, depending on GameDefine.assetbundleMode. They turn large numbers and time spans
 * into short localized strings, and build color-tagged names by looking up each rank's rarity
 * color in the config managers. They also route error codes and locked features to popups, step
 * through equipped gear and formation retinues in a loop, and find which stage difficulties drop
 * an item. The only state kept between calls is targetFunctionIDCache: HandleFunctionNotUnlocked
 * writes it, and the debug unlock callback it registers reads it later.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
using System.Numerics;
using Object = UnityEngine.Object;
using Vector3 = UnityEngine.Vector3;

public class HelperTools
{
    /// <summary>
    /// Equipment slot numbers 1 to 10. The lookups below compare against
    /// GameDefine.EQUIPMENT_TYPE_* instead of reading these.
    /// </summary>
    public const int WEAPON_TYPE_FIRSTWEAPON = 1;
    public const int WEAPON_TYPE_RING = 2;
    public const int WEAPON_TYPE_NECKLACE = 3;
    public const int WEAPON_TYPE_GLOVES = 4;
    public const int WEAPON_TYPE_SECONDWEAPON = 5;
    public const int WEAPON_TYPE_ARMOUR = 6;
    public const int WEAPON_TYPE_PANTS = 7;
    public const int WEAPON_TYPE_SHOES = 8;
    public const int WEAPON_TYPE_HAT = 9;
    public const int WEAPON_TYPE_SHOULDER = 10;
    /// <summary>
    /// Fixed item IDs: stones, books and tickets are in the 50000 range, the other currencies are
    /// small numbers, and the last four constants are plain prices and a bundle size.
    /// </summary>
    public const int RaiseStoneID = 50001;
    public const int RebornStoneID = 50002;
    public const int AwakenStoneID = 50003;
    public const int EXPBookID = 50004;
    public const int StoreDrawCardItemID = 50005;
    public const int ChallengeTicketItemID = 50006;
    public const int MysteryStoneOreID = 21;
    public const int RefreshStoneID = 22;
    public const int SoulStoneID = 23;
    public const int GuildContribution = 24;
    public const int DeathCoin = 26;
    public const int Dice = 27;
    public const int VIPCard = 28;
    public const int RelicSpirit = 31;
    public const int RelicStatue = 32;
    public const int Relic = 33;
    public const int ControlledDice = 50017;
    public const int WishStoneID = 50007;
    public const int RelicMineResetTicket = 50067;
    public const int equipmentRaiseStonePrice = 2;
    public const int retinueRaiseStonePrice = 2;
    public const int EXPBookPrice = 100;
    public const int EXPBookBundleQuantity = 100;

    /// <summary>
    /// Holds the function ID from the latest HandleFunctionNotUnlocked call. AddFunctionUnlock is a
    /// parameterless popup callback, so it has to read the ID from here. A second call before the
    /// button is pressed replaces the stored ID.
    /// </summary>
    static int targetFunctionIDCache;
    /// <summary>
    /// Instantiates a UI prefab by name. In asset bundle mode the work goes to ABNewUI, which
    /// returns an empty GameObject when the asset is missing. In Resources mode a missing prefab
    /// gives null instead, so callers must handle both outcomes.
    /// </summary>
    public static GameObject NewUI(string name)
    {
        if (GameDefine.assetbundleMode)
        {
            return ABNewUI(name);
        }
        // The Resources path is relative to a Resources folder and has no extension. The bundle
        // variant adds ".ab" and lowercases the whole path.
        Object tempRes = Resources.Load("UIPrefab/UI/" + name);
        if (tempRes == null)
        {
            Debug.Log(name + " is not existed!");
            return null;
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }
    /// <summary>
    /// Builds the bundle path as "uiprefab/ui/&lt;name&gt;.ab", all lowercase, so a name such as
    /// "MainPanel" looks up "uiprefab/ui/mainpanel.ab". When the asset is not found, it logs an
    /// error and returns a new empty GameObject so the caller still gets a non-null object.
    /// </summary>
    public static GameObject ABNewUI(string name)
    {
        string path = "UIPrefab/UI/" + name + ".ab";
        // The whole path is lowercased, including the folder prefix, before it is passed to
        // AssetBundleMgr.
        path = path.ToLower();
        Object tempRes = AssetBundleMgr.LoadObjectFromFile(path);

        if (tempRes == null)
        {
            Debug.LogError(name + " is not existed!");
            return new GameObject();
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }
    /// <summary>
    /// When the skill particle prefab is missing, it returns an empty GameObject named
    /// "EmptySkillParticle". Callers can then parent or destroy the result without a null check.
    /// </summary>
    public static GameObject NewSkillParticle(string name)
    {
        Object tempRes = Resources.Load("SkillParticlePrefab/" + name);
        if (tempRes == null)
        {
            Debug.Log(name + " is not existed!");
            return new GameObject("EmptySkillParticle");
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }
    /// <summary>
    /// Loads from "UI_ParticlePrefab/". Unlike NewUI it has no asset bundle branch, and a missing
    /// prefab is only logged before the Instantiate call.
    /// </summary>
    public static GameObject NewUIParticle(string name)
    {
        Object tempRes = Resources.Load("UI_ParticlePrefab/" + name);
        if (tempRes == null)
        {
            Debug.Log(name + " is not existed!");
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }
    /// <summary>
    /// Loads a scene prefab from "ScenePrefab/" through Resources only, whatever the asset bundle
    /// mode.
    /// </summary>
    public static GameObject NewScenePrefab(string name)
    {
        Object tempRes = Resources.Load("ScenePrefab/" + name);
        if (tempRes == null)
        {
            Debug.Log(name + " is not existed!");
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }
    /// <summary>
    /// Equipment model loader with the same pattern as NewUI. Asset bundle mode goes to
    /// ABNewEquipObj; otherwise it loads from "WeaponPrefab/".
    /// </summary>
    public static GameObject NewEquipObj(string name)
    {
        if (GameDefine.assetbundleMode)
        {
            return ABNewEquipObj(name);
        }
        Object tempRes = Resources.Load("WeaponPrefab/" + name);
        if (tempRes == null)
        {
            Debug.Log(name + " is not existed!");
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }
    /// <summary>
    /// The bundle path is "weaponprefab/&lt;name&gt;.ab" in lowercase. A missing asset gives an
    /// empty GameObject rather than null.
    /// </summary>
    public static GameObject ABNewEquipObj(string name)
    {
        string path = "WeaponPrefab/" + name + ".ab";
        path = path.ToLower();
        Object tempRes = AssetBundleMgr.LoadObjectFromFile(path);
        if (tempRes == null)
        {
            Debug.LogError(name + " is not existed!");
            return new GameObject();
        }

        return (GameObject)GameObject.Instantiate(tempRes);
    }
    /// <summary>
    /// Loads a prefab from "System/" through Resources only.
    /// </summary>
    public static GameObject NewSystem(string name)
    {
        Object tempRes = Resources.Load("System/" + name);
        if (tempRes == null)
        {
            Debug.Log(name + " is not existed!");
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }
    /// <summary>
    /// Loads a guide prefab from "UIPrefab/GuideUI/". A missing prefab is logged as an error and
    /// gives null, so callers must check the result.
    /// </summary>
    public static GameObject NewGuide(string name)
    {
        Object tempRes = Resources.Load("UIPrefab/GuideUI/" + name);
        if (tempRes == null)
        {
            Debug.LogError(name + " is not existed!");
            return null;
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }

    /// <summary>
    /// Instantiates a character prefab. In Resources mode a missing name falls back to the fixed
    /// prefab "CharacterPrefab/Zombie_male_A", so a bad name still produces a visible character
    /// rather than null.
    /// </summary>
    public static GameObject NewHero(string name)
    {
        if (GameDefine.assetbundleMode)
        {
            return ABNewHero(name);
        }
        Object tempRes = Resources.Load("CharacterPrefab/" + name);
        if (tempRes == null)
        {
            Debug.LogError(name + " is not existed!");
            // This fallback is used only in Resources mode; the bundle branch returns an empty
            // GameObject instead.
            tempRes = Resources.Load("CharacterPrefab/Zombie_male_A");
        }
        return (GameObject)GameObject.Instantiate(tempRes);
    }

    /// <summary>
    /// The bundle path is "characterprefab/&lt;name&gt;.ab" in lowercase. A missing asset is logged
    /// as an error and gives a new empty GameObject.
    /// </summary>
    public static GameObject ABNewHero(string name)
    {
        string path = "CharacterPrefab/" + name + ".ab";
        path = path.ToLower();
        Object tempRes = AssetBundleMgr.LoadObjectFromFile(path);
        if (tempRes == null)
        {
            Debug.LogError(name + " is not existed!");
            return new GameObject();
        }

        return (GameObject)GameObject.Instantiate(tempRes);
    }

    /// <summary>
    /// Same as the three-argument overload with underscore replacement on, so a target of "Hand_R"
    /// is matched against transforms named "Hand-R".
    /// </summary>
    public static Transform FindChildTransform(Transform parent, string targetName)
    {
        return FindChildTransform(parent, targetName, true);
    }

    /// <summary>
    /// Depth-first, pre-order search. The parent is tested before its children, and children are
    /// tested in index order, so the first match in that order is returned. An empty target returns
    /// the parent itself. The method returns null only when nothing in the subtree matches.
    /// </summary>
    public static Transform FindChildTransform(Transform parent, string targetName, bool replaceUnderLine)
    {
        if (replaceUnderLine)
        {
            // The replacement runs again at every level of the recursion. That is harmless,
            // because a name that has already been converted contains no more underscores.
            targetName = targetName.Replace("_", "-");
        }

        if (parent.name == targetName || targetName == string.Empty)
        {
            return parent;
        }

        int tempChildCount = parent.childCount;
        for (int i = 0; i < tempChildCount; ++i)
        {
            Transform foundTargetTransform = FindChildTransform(parent.GetChild(i), targetName, replaceUnderLine);
            if (foundTargetTransform != null)
            {
                return foundTargetTransform;
            }
        }

        return null;
    }

    /// <summary>
    /// Collects every descendant of the parent, with the parent first when contain_self is true.
    /// Children are added after their own descendants. For a parent P with child A, and A with
    /// child B, the list is [P, B, A].
    /// </summary>
    public static List<Transform> GetChildrenTransform(Transform parent, bool contain_self)
    {
        List<Transform> list_tran = new List<Transform>();
        if (contain_self)
        {
            list_tran.Add(parent);
        }

        GetChildrenTransform(list_tran, parent);

        return list_tran;
    }

    /// <summary>
    /// Post-order walk. The child is recursed into before it is added, so deeper transforms always
    /// come before their ancestors in the list.
    /// </summary>
    private static void GetChildrenTransform(List<Transform> list, Transform parent)
    {
        int tempChildCount = parent.childCount;
        for (int i = 0; i < tempChildCount; ++i)
        {
            Transform tempChild = parent.GetChild(i);

            GetChildrenTransform(list, tempChild);

            list.Add(tempChild);
        }
    }

    /// <summary>
    /// Shortens a positive number to at most about four significant figures plus a unit suffix.
    /// digitNum counts the integer digits. Below six digits the number is printed in full with
    /// group separators. Otherwise it is divided by 1000^thousandNum. For 1234567: digitNum 7,
    /// thousandNum 1, realNum 1234.567, giving "1,235" plus the unit for index 1. For 123456:
    /// digitNum 6, so the "f1" branch gives "123.5" plus that unit. Zero and negatives are returned
    /// unformatted.
    /// </summary>
    public static string TranslateDoubleToGString(double inputDouble)
    {
        int thousandNum = 0;
        int digitNum = 0;
        double realNum = 0f;
        string numPrefix = string.Empty;//数的整数部分

        //检查是否小于0
        if (inputDouble <= 0)
        {
            return inputDouble.ToString();
        }
        //大于0才计算
        if (inputDouble > 0)
        {
            digitNum = (int)Math.Log10(inputDouble) + 1;
        }

        if (digitNum < 6)
        {
            return inputDouble.ToString("#,###");
        }
        else
        {
            // Integer division picks how many thousand-groups to remove. 6 to 8 digits give 1
            // group, 9 to 11 give 2, and so on, so three or more integer digits are always kept.
            thousandNum = digitNum / 3 - 1;
            realNum = inputDouble / Math.Pow(10, thousandNum * 3);
        }

        // When digitNum is a multiple of three, only three integer digits remain after dividing,
        // so one decimal place is shown. Otherwise the value already has four or five integer
        // digits and is rounded to a whole number.
        if (digitNum % 3 == 0)
        {
            numPrefix = ((double)realNum).ToString("f1");
        }
        else
        {
            numPrefix = ((double)realNum).ToString("#,###");
        }

        return AssembleString(numPrefix, thousandNum);
    }

    /// <summary>
    /// The float version of TranslateDoubleToGString, using Mathf for the logarithm and the power.
    /// In the non-multiple-of-three branch, realNum is cast to int before formatting, so the
    /// fraction is dropped rather than rounded.
    /// </summary>
    public static string TranslateFloatToGString(float inputFloat)
    {
        int thousandNum = 0;
        int digitNum = 0;
        float realNum = 0f;
        string numPrefix = string.Empty;//数的整数部分

        //检查是否小于0
        if (inputFloat <= 0)
        {
            return inputFloat.ToString();
        }
        //大于0才计算
        if (inputFloat > 0)
        {
            digitNum = (int)Mathf.Log10(inputFloat) + 1;
        }

        if (digitNum < 6)
        {
            return inputFloat.ToString("#,###");
        }
        else
        {
            thousandNum = digitNum / 3 - 1;
            realNum = inputFloat / Mathf.Pow(10, thousandNum * 3);
        }

        if (digitNum % 3 == 0)
        {
            numPrefix = ((float)realNum).ToString("f1");
        }
        else
        {
            numPrefix = ((int)realNum).ToString("#,###");
        }

        return AssembleString(numPrefix, thousandNum);
    }

    /// <summary>
    /// The long version of the same scheme. The digit count and the division use float through
    /// Mathf, and the same int cast is applied before "#,###" formatting.
    /// </summary>
    public static string TranslateLongToGString(long inputLong)
    {
        int thousandNum = 0;
        int digitNum = 0;
        float realNum = 0f;
        string numPrefix = string.Empty;//数的整数部分

        //检查是否小于0
        if (inputLong <= 0)
        {
            return inputLong.ToString();
        }
        //大于0才计算
        if (inputLong > 0)
        {
            digitNum = (int)Mathf.Log10(inputLong) + 1;
        }

        if (digitNum < 6)
        {
            return inputLong.ToString("#,###");
        }
        else
        {
            thousandNum = digitNum / 3 - 1;
            realNum = inputLong / Mathf.Pow(10, thousandNum * 3);
        }

        if (digitNum % 3 == 0)
        {
            numPrefix = ((float)realNum).ToString("f1");
        }
        else
        {
            numPrefix = ((int)realNum).ToString("#,###");
        }

        return AssembleString(numPrefix, thousandNum);
    }

    /// <summary>
    /// Returns a when a &gt; b and b otherwise, so b is returned on a tie.
    /// </summary>
    public static BigDecimal Max(BigDecimal a, BigDecimal b)
    {
        return a > b ? a : b;
    }

    /// <summary>
    /// Returns b when a &gt; b and a otherwise, so a is returned on a tie.
    /// </summary>
    public static BigDecimal Min(BigDecimal a, BigDecimal b)
    {
        return a > b ? b : a;
    }

    /// <summary>
    /// The BigDecimal version of the thousand-group shortening. Values at or below double.MinValue
    /// use BigDecimal's own ToString. Values below 1 are converted to double and printed plainly.
    /// Values of 1 or more count their digits as the digits of Mantissa plus Exponent.
    /// </summary>
    public static string TranslateBigDecimalToGString(BigDecimal inputBigDecimal)
    {
        int thousandNum = 0;
        int digitNum = 0;
        double realNum = 0f;
        string numPrefix = string.Empty;//数的整数部分

        if (inputBigDecimal <= double.MinValue)
        {
            return inputBigDecimal.ToString();
        }

        if (double.MinValue < inputBigDecimal && inputBigDecimal < 1)
        {
            return ((double)inputBigDecimal).ToString();
        }
        if (inputBigDecimal >= 1)
        {
            // The digit count adds the decimal digits of the mantissa to the exponent. For a
            // mantissa of 12345 and an exponent of 3 this gives 5 + 3 = 8, and the same 6-digit
            // threshold and three-digit grouping as the double version then apply.
            digitNum = (int)BigInteger.Log10(inputBigDecimal.Mantissa) + 1 + inputBigDecimal.Exponent;
        }

        if (digitNum < 6)
        {
            // Below six digits the value is truncated and cast to int before grouping, so any
            // fraction is dropped.
            return  ((int)inputBigDecimal.Truncate(6)).ToString("#,###");
        }
        else
        {
            thousandNum = digitNum / 3 - 1;
            // Dividing by new BigDecimal(1, thousandNum * 3) removes thousandNum groups while
            // still in BigDecimal. Only the reduced value is converted to double, which keeps very
            // large inputs inside double range.
            BigDecimal bigDecimalNum = inputBigDecimal / new BigDecimal(1, thousandNum * 3);
            realNum = (double)bigDecimalNum;
        }

        if (digitNum % 3 == 0)
        {
            numPrefix = ((double)realNum).ToString("f1");
        }
        else
        {
            numPrefix = ((double)realNum).ToString("#,###");
        }

        return AssembleString(numPrefix, thousandNum);
    }

    /// <summary>
    /// Looks up the unit suffix for the number of removed thousand-groups in
    /// GStringUnitConfigManager and appends it to the formatted prefix. Index 1 is the unit for
    /// thousands.
    /// </summary>
    private static string AssembleString(string numPrefix, int inputThousandNum)
    {
        string finalString = string.Empty;
        GStringUnitConfigManager.GStringUnitConfig gStringUnitConfig = GStringUnitConfigManager.GetStringUnitNameConfig(inputThousandNum);
        finalString = numPrefix + gStringUnitConfig.GStringUnitString;
        return finalString;
    }

    /// <summary>
    /// Shortening by groups of four digits using localized unit words. Values of 0 up to 99999 are
    /// returned as plain digits, and negatives unchanged. Worked cases: 123456 has 6 digits, so
    /// wanNum is 1 and the prefix is "12.35". 12345678 has 8 digits, so wanNum is 1 and the prefix
    /// is "1234". 123456789 has 9 digits, so wanNum is 1 and the prefix is the truncated "12345".
    /// </summary>
    public static string OldTranslateLongToGString(long inputLong)
    {
        int wanNum = 0;
        int digitNum = 0;
        float realNum = 0f;
        string numPrefix = string.Empty;//数的整数部分

        //检查是否小于0
        if (inputLong < 0)
        {
            return inputLong.ToString();
        }
        //大于0才计算
        if (inputLong > 0)
        {
            digitNum = (int)Mathf.Log10(inputLong) + 1;
        }

        if (digitNum < 6)
        {
            return inputLong.ToString();
        }


        // The digit count modulo 4 picks the split. A remainder of 1 or 0 keeps four or five
        // integer digits as a whole number. A remainder of 2 or 3 removes one more group and shows
        // two decimals.
        if (digitNum % 4 == 1)
        {
            wanNum = digitNum / 4 - 1;
            realNum = inputLong / Mathf.Pow(10, wanNum * 4);
            int tempCast = (int)realNum;
            numPrefix = tempCast.ToString();
        }
        else if (digitNum % 4 == 2 || digitNum % 4 == 3)
        {
            wanNum = digitNum / 4;
            realNum = inputLong / Mathf.Pow(10, wanNum * 4);
            numPrefix = ((float)realNum).ToString("f2");
        }
        else if (digitNum % 4 == 0)
        {
            wanNum = digitNum / 4 - 1;
            realNum = inputLong / Mathf.Pow(10, wanNum * 4);

            numPrefix = ((int)realNum).ToString();
        }

        return OldAssembleString(numPrefix, wanNum);
    }

    /// <summary>
    /// Converts a count of four-digit groups into suffix words. An odd count appends the LSInfo.万
    /// string once, and each pair appends the LSInfo.亿 string. For wanNum 2 there is one 亿 suffix
    /// and no 万; for wanNum 3 the result is 万 followed by one 亿.
    /// </summary>
    private static string OldAssembleString(string numPrefix, int inputWanNum)
    {
        int dividedYiWanNum = inputWanNum / 2;
        int dividedWanNum = inputWanNum % 2;
        string numWanSuffix = string.Empty;

        if (dividedWanNum > 0)
        {
            numWanSuffix += LSCManager.GetLS(LSInfo.万);
        }

        for (int i = 0; i < dividedYiWanNum; ++i)
        {
            numWanSuffix += LSCManager.GetLS(LSInfo.亿);
        }

        return numPrefix + numWanSuffix;
    }

    /// <summary>
    /// Maps gem color IDs 1 to 7 to sprite name fragments. Any other value gives an empty string.
    /// This order differs from the rarity color order used elsewhere.
    /// </summary>
    public static string GetGemSlotBackSpriteName(int inputColor)
    {
        if (inputColor == 1)
        {
            return "Green";
        }
        else if (inputColor == 2)
        {
            return "Red";
        }
        else if (inputColor == 3)
        {
            return "White";
        }
        else if (inputColor == 4)
        {
            return "Yellow";
        }
        else if (inputColor == 5)
        {
            return "Orange";
        }
        else if (inputColor == 6)
        {
            return "Purple";
        }
        else if (inputColor == 7)
        {
            return "Blue";
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Reads the weapon's rank and uses the int overload, which resolves the rank to a rarity color
    /// through the equipment rank config.
    /// </summary>
    public static string GetEquipmentRaritySpriteName(C_Weapon targetWeapon)
    {
        return GetEquipmentRaritySpriteName(targetWeapon.rank);
    }

    /// <summary>
    /// Rarity IDs 9 to 16 reuse the color names of 1 to 8 in the same order. Anything outside 1 to
    /// 16 gives "White".
    /// </summary>
    public static string GetRarityName(int rarity)
    {
        if (rarity == 1)
        {
            return "White";
        }
        else if (rarity == 2)
        {
            return "Green";
        }
        else if (rarity == 3)
        {
            return "Blue";
        }
        else if (rarity == 4)
        {
            return "Yellow";
        }
        else if (rarity == 5)
        {
            return "Purple";
        }
        else if (rarity == 6)
        {
            return "Orange";
        }
        else if (rarity == 7)
        {
            return "Red";
        }
        else if (rarity == 8)
        {
            return "Pink";
        }
        else if (rarity == 9)
        {
            return "White";
        }
        else if (rarity == 10)
        {
            return "Green";
        }
        else if (rarity == 11)
        {
            return "Blue";
        }
        else if (rarity == 12)
        {
            return "Yellow";
        }
        else if (rarity == 13)
        {
            return "Purple";
        }
        else if (rarity == 14)
        {
            return "Orange";
        }
        else if (rarity == 15)
        {
            return "Red";
        }
        else if (rarity == 16)
        {
            return "Pink";
        }
        else
        {
            return "White";
        }
    }

    /// <summary>
    /// Returns the localized rarity label wrapped in an NGUI color tag, "[RRGGBB]text[-]". Each of
    /// the 16 rarities has its own hex color, and these colors match those used in
    /// AssembleEquimentName and AssembleRetinueName. An unknown rarity gets a white tag and a
    /// localized unknown label.
    /// </summary>
    public static string GetRarityChineseName(int rarity)
    {
        if (rarity == 1)
        {
            return "[FFFFFF]" + LSCManager.GetLS(LSInfo.普通) + "[-]";
        }
        else if (rarity == 2)
        {
            return "[00FF00]" + LSCManager.GetLS(LSInfo.优秀) + "[-]";
        }
        else if (rarity == 3)
        {
            return "[00DCFF]" + LSCManager.GetLS(LSInfo.精良) + "[-]";
        }
        else if (rarity == 4)
        {
            return "[FFFF00]" + LSCManager.GetLS(LSInfo.非凡) + "[-]";
        }
        else if (rarity == 5)
        {
            return "[B400FF]" + LSCManager.GetLS(LSInfo.史诗) + "[-]";
        }
        else if (rarity == 6)
        {
            return "[FF8200]" + LSCManager.GetLS(LSInfo.传奇) + "[-]";
        }
        else if (rarity == 7)
        {
            return "[FF0000]" + LSCManager.GetLS(LSInfo.神话) + "[-]";
        }
        else if (rarity == 8)
        {
            return "[FF6496]" + LSCManager.GetLS(LSInfo.梦幻) + "[-]";
        }
        else if (rarity == 9)
        {
            return "[D3D4D5]" + LSCManager.GetLS(LSInfo.绝世) + "[-]";
        }
        else if (rarity == 10)
        {
            return "[ABCD03]" + LSCManager.GetLS(LSInfo.元初) + "[-]";
        }
        else if (rarity == 11)
        {
            return "[B1EEF6]" + LSCManager.GetLS(LSInfo.混沌) + "[-]";
        }
        else if (rarity == 12)
        {
            return "[F5D96C]" + LSCManager.GetLS(LSInfo.天工) + "[-]";
        }
        else if (rarity == 13)
        {
            return "[C94E97]" + LSCManager.GetLS(LSInfo.至尊) + "[-]";
        }
        else if (rarity == 14)
        {
            return "[E59100]" + LSCManager.GetLS(LSInfo.不朽) + "[-]";
        }
        else if (rarity == 15)
        {
            return "[C21230]" + LSCManager.GetLS(LSInfo.逆天) + "[-]";
        }
        else if (rarity == 16)
        {
            return "[E8817A]" + LSCManager.GetLS(LSInfo.破界) + "[-]";
        }
        else
        {
            return "[FFFFFF]" + LSCManager.GetLS(LSInfo.未知);
        }
    }

    /// <summary>
    /// Resolves the rank to a rarityColorID through EquipmentConfigManger, then picks a sprite
    /// name. IDs 9 to 16 reuse the sprites of 1 to 8, and unknown IDs fall back to the white
    /// sprite.
    /// </summary>
    public static string GetEquipmentRaritySpriteName(int rank)
    {
        EquipmentConfigManger.EquipmentRankConfig equipmentConfig = EquipmentConfigManger.GetEquipmentRankConfig(rank);
        if (equipmentConfig.rarityColorID == 1)
        {
            return "EquipmentRarityWhite";
        }
        else if (equipmentConfig.rarityColorID == 2)
        {
            return "EquipmentRarityGreen";
        }
        else if (equipmentConfig.rarityColorID == 3)
        {
            return "EquipmentRarityBlue";
        }
        else if (equipmentConfig.rarityColorID == 4)
        {
            return "EquipmentRarityYellow";
        }
        else if (equipmentConfig.rarityColorID == 5)
        {
            return "EquipmentRarityPurple";
        }
        else if (equipmentConfig.rarityColorID == 6)
        {
            return "EquipmentRarityOrange";
        }
        else if (equipmentConfig.rarityColorID == 7)
        {
            return "EquipmentRarityRed";
        }
        else if (equipmentConfig.rarityColorID == 8)
        {
            return "EquipmentRarityPink";
        }
        else if (equipmentConfig.rarityColorID == 9)
        {
            return "EquipmentRarityWhite";
        }
        else if (equipmentConfig.rarityColorID == 10)
        {
            return "EquipmentRarityGreen";
        }
        else if (equipmentConfig.rarityColorID == 11)
        {
            return "EquipmentRarityBlue";
        }
        else if (equipmentConfig.rarityColorID == 12)
        {
            return "EquipmentRarityYellow";
        }
        else if (equipmentConfig.rarityColorID == 13)
        {
            return "EquipmentRarityPurple";
        }
        else if (equipmentConfig.rarityColorID == 14)
        {
            return "EquipmentRarityOrange";
        }
        else if (equipmentConfig.rarityColorID == 15)
        {
            return "EquipmentRarityRed";
        }
        else if (equipmentConfig.rarityColorID == 16)
        {
            return "EquipmentRarityPink";
        }
        else
        {
            return "EquipmentRarityWhite";
        }
    }

    /// <summary>
    /// Resolves the rank to a rarityColorID and returns a localized color word. IDs 9 to 16 use a
    /// separate set of keys from 1 to 8, and unknown IDs fall back to the white key.
    /// </summary>
    public static string GetRarityColorChineseName(int rank)
    {
        EquipmentConfigManger.EquipmentRankConfig equipmentConfig = EquipmentConfigManger.GetEquipmentRankConfig(rank);
        if (equipmentConfig.rarityColorID == 1)
        {
            return LSCManager.GetLS(LSInfo.白色);
        }
        else if (equipmentConfig.rarityColorID == 2)
        {
            return LSCManager.GetLS(LSInfo.绿色);
        }
        else if (equipmentConfig.rarityColorID == 3)
        {
            return LSCManager.GetLS(LSInfo.蓝色);
        }
        else if (equipmentConfig.rarityColorID == 4)
        {
            return LSCManager.GetLS(LSInfo.黄色);
        }
        else if (equipmentConfig.rarityColorID == 5)
        {
            return LSCManager.GetLS(LSInfo.紫色);
        }
        else if (equipmentConfig.rarityColorID == 6)
        {
            return LSCManager.GetLS(LSInfo.橙色);
        }
        else if (equipmentConfig.rarityColorID == 7)
        {
            return LSCManager.GetLS(LSInfo.红色);
        }
        else if (equipmentConfig.rarityColorID == 8)
        {
            return LSCManager.GetLS(LSInfo.粉色);
        }
        else if (equipmentConfig.rarityColorID == 9)
        {
            return LSCManager.GetLS(LSInfo.闪白);
        }
        else if (equipmentConfig.rarityColorID == 10)
        {
            return LSCManager.GetLS(LSInfo.闪绿);
        }
        else if (equipmentConfig.rarityColorID == 11)
        {
            return LSCManager.GetLS(LSInfo.闪蓝);
        }
        else if (equipmentConfig.rarityColorID == 12)
        {
            return LSCManager.GetLS(LSInfo.闪黄);
        }
        else if (equipmentConfig.rarityColorID == 13)
        {
            return LSCManager.GetLS(LSInfo.闪紫);
        }
        else if (equipmentConfig.rarityColorID == 14)
        {
            return LSCManager.GetLS(LSInfo.闪橙);
        }
        else if (equipmentConfig.rarityColorID == 15)
        {
            return LSCManager.GetLS(LSInfo.闪红);
        }
        else if (equipmentConfig.rarityColorID == 16)
        {
            return LSCManager.GetLS(LSInfo.闪粉);
        }
        else
        {
            return LSCManager.GetLS(LSInfo.白色);
        }
    }

    /// <summary>
    /// Builds "[color]name+suffix(awake)". The color comes from the rank's rarityColorID and the
    /// suffix from the rank config. With awakeLevel 3 the tail is "(" + the localized 觉 string +
    /// "3)"; with awakeLevel 0 or less there is no tail.
    /// </summary>
    public static string AssembleEquimentName(int rankID, string equipmentName, int awakeLevel)
    {
        EquipmentConfigManger.EquipmentRankConfig equipmentConfig = EquipmentConfigManger.GetEquipmentRankConfig(rankID);
        string awakeString = awakeLevel <= 0 ? string.Empty : string.Format("({0}{1})", LSCManager.GetLS(LSInfo.觉), awakeLevel);
        if (equipmentConfig.rarityColorID == 1)
        {
            return "[FFFFFF]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 2)
        {
            return "[00FF00]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 3)
        {
            return "[00DCFF]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 4)
        {
            return "[FFFF00]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 5)
        {
            return "[B400FF]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 6)
        {
            return "[FF8200]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 7)
        {
            return "[FF0000]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 8)
        {
            return "[FF6496]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 9)
        {
            return "[D3D4D5]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 10)
        {
            return "[ABCD03]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 11)
        {
            return "[B1EEF6]" + equipmentName + equipmentConfig.suffix +awakeString;
        }
        else if (equipmentConfig.rarityColorID == 12)
        {
            return "[F5D96C]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 13)
        {
            return "[C94E97]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 14)
        {
            return "[E59100]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 15)
        {
            return "[C21230]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else if (equipmentConfig.rarityColorID == 16)
        {
            return "[E8817A]" + equipmentName + equipmentConfig.suffix + awakeString;
        }
        else
        {
            // An unknown rarity color uses white and a fixed "+0" in place of the config suffix.
            return "[FFFFFF]" + equipmentName + "+0" + awakeString;
        }
    }

    /// <summary>
    /// Like AssembleEquimentName, but the localized rarity label replaces the item name and there
    /// is no awake part. An unknown rarity color is logged as an error and gives "[FFFFFF]+0".
    /// </summary>
    public static string TranslateRankIDToAwesomeName(int rankID)
    {
        EquipmentConfigManger.EquipmentRankConfig equipmentConfig = EquipmentConfigManger.GetEquipmentRankConfig(rankID);
        if (equipmentConfig.rarityColorID == 1)
        {
            return "[FFFFFF]" + LSCManager.GetLS(LSInfo.普通) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 2)
        {
            return "[00FF00]" + LSCManager.GetLS(LSInfo.优秀) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 3)
        {
            return "[00DCFF]" + LSCManager.GetLS(LSInfo.精良) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 4)
        {
            return "[FFFF00]" + LSCManager.GetLS(LSInfo.非凡) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 5)
        {
            return "[B400FF]" + LSCManager.GetLS(LSInfo.史诗) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 6)
        {
            return "[FF8200]" + LSCManager.GetLS(LSInfo.传奇) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 7)
        {
            return "[FF0000]" + LSCManager.GetLS(LSInfo.神话) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 8)
        {
            return "[FF6496]" + LSCManager.GetLS(LSInfo.梦幻) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 9)
        {
            return "[D3D4D5]" + LSCManager.GetLS(LSInfo.绝世) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 10)
        {
            return "[ABCD03]" + LSCManager.GetLS(LSInfo.元初) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 11)
        {
            return "[B1EEF6]" + LSCManager.GetLS(LSInfo.混沌) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 12)
        {
            return "[F5D96C]" + LSCManager.GetLS(LSInfo.天工) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 13)
        {
            return "[C94E97]" + LSCManager.GetLS(LSInfo.至尊) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 14)
        {
            return "[E59100]" + LSCManager.GetLS(LSInfo.不朽) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 15)
        {
            return "[C21230]" + LSCManager.GetLS(LSInfo.逆天) + equipmentConfig.suffix;
        }
        else if (equipmentConfig.rarityColorID == 16)
        {
            return "[E8817A]" + LSCManager.GetLS(LSInfo.破界) + equipmentConfig.suffix;
        }
        else
        {
            UnityEngine.Debug.LogError("equipmentConfig.rarityColorID = " + equipmentConfig.rarityColorID);
            return "[FFFFFF]" + "+0";
        }
    }

    /// <summary>
    /// The retinue version of AssembleEquimentName. It takes rarityColorID and suffix from
    /// RetinueConfigManger's rank config, with the same 16 colors and the same "+0" fallback.
    /// </summary>
    public static string AssembleRetinueName(int rankID, string retinueName, int awakeLevel)
    {
        RetinueConfigManger.RetinueRankConfig retinueConfig = RetinueConfigManger.GetRetinueRankConfig(rankID);
        string awakeString = awakeLevel <= 0 ? string.Empty : string.Format("({0}{1})", LSCManager.GetLS(LSInfo.觉), awakeLevel);
        if (retinueConfig.rarityColorID == 1)
        {
            return "[FFFFFF]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 2)
        {
            return "[00FF00]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 3)
        {
            return "[00DCFF]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 4)
        {
            return "[FFFF00]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 5)
        {
            return "[B400FF]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 6)
        {
            return "[FF8200]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 7)
        {
            return "[FF0000]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 8)
        {
            return "[FF6496]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 9)
        {
            return "[D3D4D5]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 10)
        {
            return "[ABCD03]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 11)
        {
            return "[B1EEF6]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 12)
        {
            return "[F5D96C]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 13)
        {
            return "[C94E97]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 14)
        {
            return "[E59100]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 15)
        {
            return "[C21230]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else if (retinueConfig.rarityColorID == 16)
        {
            return "[E8817A]" + retinueName + retinueConfig.suffix + awakeString;
        }
        else
        {
            return "[FFFFFF]" + retinueName + "+0" + awakeString;
        }
    }









    /// <summary>
    /// Returns the localized slot name for a GameDefine equipment type. ID 0 gives the localized 全部
    /// label, used for an unfiltered choice, and any other unknown ID is returned as its number.
    /// </summary>
    public static string GetEquipmentTypeName(int inputEquipmentTypeID)
    {
        if (inputEquipmentTypeID == 0)
        {
            return LSCManager.GetLS(LSInfo.全部);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON)
        {
            return LSCManager.GetLS(LSInfo.武器);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_RING)
        {
            return LSCManager.GetLS(LSInfo.戒指);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_NECKLACE)
        {
            return LSCManager.GetLS(LSInfo.项链);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_GLOVES)
        {
            return LSCManager.GetLS(LSInfo.手套);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_SECONDWEAPON)
        {
            return LSCManager.GetLS(LSInfo.副手);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_ARMOUR)
        {
            return LSCManager.GetLS(LSInfo.护甲);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_PANTS)
        {
            return LSCManager.GetLS(LSInfo.裤子);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_SHOES)
        {
            return LSCManager.GetLS(LSInfo.鞋子);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_HAT)
        {
            return LSCManager.GetLS(LSInfo.帽子);
        }
        else if (inputEquipmentTypeID == GameDefine.EQUIPMENT_TYPE_SHOULDER)
        {
            return LSCManager.GetLS(LSInfo.肩甲);
        }
        else
        {
            return inputEquipmentTypeID.ToString();
        }
    }

    /// <summary>
    /// A config with rankID greater than 0 counts as found. Otherwise the difficulty ID itself is
    /// returned as text, so a missing stage rank is visible in the UI instead of causing an error.
    /// </summary>
    public static string GetLevelDifficultName(int inputLevelDifficultID)
    {
        StageRankConfigManager.StageRankConfig stageRankConfig = StageRankConfigManager.GetStageRankConfig(inputLevelDifficultID);
        if (stageRankConfig.rankID > 0)
        {
            return stageRankConfig.name;
        }
        else
        {
            return inputLevelDifficultID.ToString();
        }
    }

    /// <summary>
    /// Same lookup as GetLevelDifficultName, but returns the icon field, with the ID string as the
    /// fallback.
    /// </summary>
    public static string GetLevelDifficultIcon(int inputLevelDifficultID)
    {
        StageRankConfigManager.StageRankConfig stageRankConfig = StageRankConfigManager.GetStageRankConfig(inputLevelDifficultID);
        if (stageRankConfig.rankID > 0)
        {
            return stageRankConfig.icon;
        }
        else
        {
            return inputLevelDifficultID.ToString();
        }
    }

    /// <summary>
    /// Reads the gem color of the given slot from the item's equipment config, then builds the gem
    /// ID from color and rank. gemSlots is indexed directly, so slotNum must be a valid index into
    /// it.
    /// </summary>
    public static int GetTargetGemNeededForInsert(C_Weapon targetWeapon, int slotNum)
    {
        EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);

        int gemColor = equipmentConfig.gemSlots[slotNum];
        int gemID = 0;

        // Ranks of 100 and above use the wider formula. Rank 5 with color 2 gives 58000 + 200 + 5
        // = 58205; rank 120 with color 2 gives 70000 + 2000 + 120 = 72120.
        if (targetWeapon.rank >= 100)
        {
            gemID = 70000 + gemColor * 1000 + targetWeapon.rank;
        }
        else
        {
            gemID = 58000 + gemColor * 100 + targetWeapon.rank;
        }
        return gemID;
    }

    /// <summary>
    /// Same ID formula as the weapon overload, for callers that already know the color and rank.
    /// </summary>
    public static int GetTargetGemNeededForInsert(int gemColor, int rank)
    {
        int gemID = 0;
        if (rank >= 100)
        {
            gemID = 70000 + gemColor * 1000 + rank;
        }
        else
        {
            gemID = 58000 + gemColor * 100 + rank;
        }
        return gemID;
    }

    /// <summary>
    /// Hides the sprite when the star value has no sprite, which is signalled by the "Star_"
    /// result. Otherwise it activates the sprite and sets its name, so a sprite hidden earlier is
    /// shown again.
    /// </summary>
    public static void SetStarSprite(UISprite targetSprite, int starValue)
    {
        string spriteName = GetStarSpriteFromStarValue(starValue);

        if (spriteName == "Star_")
        {
            targetSprite.gameObject.SetActive(false);
        }
        else
        {
            targetSprite.gameObject.SetActive(true);
            targetSprite.spriteName = spriteName;
        }
    }

    /// <summary>
    /// Star values 1 to 8 map to colored sprite names. Values of 9 or more and values of 0 or less
    /// all give "Star_", the marker SetStarSprite uses to hide the sprite.
    /// </summary>
    public static string GetStarSpriteFromStarValue(int starValue)
    {
        if (starValue == 1)
        {
            return "StarWhite";
        }
        else if (starValue == 2)
        {
            return "StarGreen";
        }
        else if (starValue == 3)
        {
            return "StarBlue";
        }
        else if (starValue == 4)
        {
            return "StarYellow";
        }
        else if (starValue == 5)
        {
            return "StarPurple";
        }
        else if (starValue == 6)
        {
            return "StarOrange";
        }
        else if (starValue == 7)
        {
            return "StarRed";
        }
        else if (starValue == 8)
        {
            return "StarPink";
        }
        else if (starValue >= 9)
        {
            return "Star_";
        }
        else
        {
            return "Star_";
        }
    }



    /// <summary>
    /// Packs three stage numbers into one int. Rank 3, big stage 12 and small stage 5 give 30000 +
    /// 1200 + 5 = 31205. Distinct triples stay distinct only while both stage numbers are below
    /// 100.
    /// </summary>
    public static int CalculateNormalStageOpenInfoLongID(int rankID, int bigStageId, int smallStageId)
    {
        int theId = rankID * 10000 + bigStageId * 100 + smallStageId;
        return theId;
    }

    /// <summary>
    /// Turns a server error code into a popup in whichever scene is currently loaded. Codes of 900
    /// and above show a serious-error box whose button returns to the start scene. Code 800 is
    /// ignored. Other codes show a warning box with no follow-up action. No popup appears in any
    /// other scene type.
    /// </summary>
    public static void HandleErrorMessge(int errorCode)
    {
        string errorString = ErrorCodeConfigManager.GetErrorCode(errorCode);
        if (errorCode >= 900)
        {
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.严重错误), errorString);
                // KickBackToTitle is registered through both RegisterClickEvent overloads, so the
                // box leads back to the title through either registration.
                UIMain.Instance.thePopUpPanel.RegisterClickEvent(KickBackToTitle, KickBackToTitle);
                UIMain.Instance.thePopUpPanel.RegisterClickEvent(KickBackToTitle);
            }
            else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            {
                BattleManager.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.严重错误), errorString);
                BattleManager.Instance.thePopUpPanel.RegisterClickEvent(KickBackToTitle, KickBackToTitle);
                BattleManager.Instance.thePopUpPanel.RegisterClickEvent(KickBackToTitle);
            }
        }
        else
        {
            if (errorCode == 800)
            {
                return;
            }

            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.警告), errorString);
            }
            else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            {
                BattleManager.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.警告), errorString);
            }
        }
    }

    /// <summary>
    /// Used as the popup callback for serious errors. It hands control to GameMain to reload the
    /// start scene.
    /// </summary>
    public static void KickBackToTitle()
    {
        GameMain.instance.BackToStartScene();
    }

    /// <summary>
    /// Returns true only when the function is unlocked. Before returning false it tells the player
    /// why: a server-disabled notice, or the unlock requirement through HandleFunctionNotUnlocked.
    /// This lets callers write "if (CheckFunctionUnlocked(id)) open it" with no popup code of their
    /// own.
    /// </summary>
    public static bool CheckFunctionUnlocked(int targetFunctionID)
    {
        if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(targetFunctionID))
        {
            return true;
        }
        else
        {
            if (GameData.Instance.functionUnlock.targetFunctionIDIsForbiddenByServer(targetFunctionID))
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.该功能暂时被禁用));
            }
            else
            {
                HandleFunctionNotUnlocked(targetFunctionID);
            }
            return false;
        }
    }

    /// <summary>
    /// Stores the ID first, because AddFunctionUnlock reads it when the debug button is pressed. In
    /// DEBUG_MODE it shows a two-button box offering a forced unlock; otherwise it shows a
    /// single-button box with the unlock requirement text from UnlockConfigManager.
    /// </summary>
    public static void HandleFunctionNotUnlocked(int targetFunctionUnlocked)
    {
        Debug.LogWarning("HandleFunctionNotUnlocked targetFunctionUnlocked = " + targetFunctionUnlocked);
        targetFunctionIDCache = targetFunctionUnlocked;
        string UnlockString = UnlockConfigManager.GetUnlockConfig(targetFunctionUnlocked).GetUnlockString();
        if (GameDefine.DEBUG_MODE)
        {
            UIMain.Instance.PopUpMessageBox("功能未解锁(临时3)", UnlockString + "\n但你还是能强行解锁", "强行解锁", "放弃", AddFunctionUnlock, null);
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.功能未解锁), UnlockString);
        }
    }

    /// <summary>
    /// Debug callback for the forced unlock. It sends the lock change for the cached ID to the
    /// server, marks the ID unlocked locally, and appends a marker to the player name. The EndsWith
    /// check stops the marker from being added more than once.
    /// </summary>
    private static void AddFunctionUnlock()
    {
        NetSender.instance.SendFunctionLockChange(targetFunctionIDCache, 1);
        GameData.Instance.functionUnlock.AddNewFunctionUnlocked(targetFunctionIDCache);
        if (!GameData.Instance.playerInfo.Name.EndsWith("者"))
        {
            GameData.Instance.playerInfo.Name += "<---作弊者";
        }
    }

    /// <summary>
    /// Treats the value as milliseconds since the Unix epoch and formats it as "yyyy-MM-dd HH:mm".
    /// The DateTime is built without a time zone and no offset is applied, so the text shows the
    /// epoch-relative clock time as is.
    /// </summary>
    public static string GetTimeString(long time)
    {
        DateTime dt = new DateTime(1970, 1, 1);
        DateTime beijing = dt.AddMilliseconds(time);
        string timeString = beijing.ToString("yyyy-MM-dd HH:mm");
        return timeString;
    }

    /// <summary>
    /// Formats the absolute gap between targetTime and the local clock, so past and future targets
    /// look the same. The gap is split into days, hours, minutes and seconds using the GameDefine
    /// timestamp units. Hours and minutes are always shown and zero-padded to two digits. Seconds
    /// appear only when there are no whole days. For 1 day, 3 hours and 5 minutes the result is
    /// "1", "03" and "05", each followed by its localized unit.
    /// </summary>
    public static string GetTimeDistanceInChinese(long targetTime)
    {
        long deltaTime = targetTime - GameTimeManager.instance.Local_MS;
        if (deltaTime < 0)
        {
            deltaTime = -deltaTime;
        }
        string timeString = string.Empty;
        long tempDelta = deltaTime;
        long tempDay = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEDAY;
        tempDelta -= tempDay * GameDefine.SYSTEM_TIMESTAMP_ONEDAY;
        long tempHour = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEHOUR;
        tempDelta -= tempHour * GameDefine.SYSTEM_TIMESTAMP_ONEHOUR;
        long tempMinute = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        tempDelta -= tempMinute * GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        // The cast applies to tempDelta before the division. The remainder is already below one
        // minute at this point, so it fits in an int.
        int tempSecond = (int)tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONESEC;

        timeString += tempDay <= 0 ? string.Empty : tempDay.ToString() + LSCManager.GetLS(LSInfo.天);
        timeString += tempHour <= 0 ? "0" + LSCManager.GetLS(LSInfo.小时) : tempHour <= 9 ? "0" + tempHour + LSCManager.GetLS(LSInfo.小时) : tempHour + LSCManager.GetLS(LSInfo.小时);
        timeString += tempMinute <= 0 ? "0" + LSCManager.GetLS(LSInfo.分钟) : tempMinute <= 9 ? "0" + tempMinute + LSCManager.GetLS(LSInfo.分钟) : tempMinute + LSCManager.GetLS(LSInfo.分钟);
        timeString += tempDay <= 0 ? tempSecond <= 9 ? "0" + tempSecond + LSCManager.GetLS(LSInfo.秒) : tempSecond.ToString() + LSCManager.GetLS(LSInfo.秒) : string.Empty;
        return timeString;
    }

    /// <summary>
    /// The same split as GetTimeDistanceInChinese, but hours and minutes that are zero are left out
    /// entirely instead of shown as "0". For 2 minutes 7 seconds only "02" minutes and "07" seconds
    /// appear.
    /// </summary>
    public static string GetTimeDistanceInChineseNo0(long targetTime)
    {
        long deltaTime = targetTime - GameTimeManager.instance.Local_MS;
        if (deltaTime < 0)
        {
            deltaTime = -deltaTime;
        }
        string timeString = string.Empty;
        long tempDelta = deltaTime;
        long tempDay = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEDAY;
        tempDelta -= tempDay * GameDefine.SYSTEM_TIMESTAMP_ONEDAY;
        long tempHour = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEHOUR;
        tempDelta -= tempHour * GameDefine.SYSTEM_TIMESTAMP_ONEHOUR;
        long tempMinute = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        tempDelta -= tempMinute * GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        int tempSecond = (int)tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONESEC;

        timeString += tempDay <= 0 ? string.Empty : tempDay.ToString() + LSCManager.GetLS(LSInfo.天);
        timeString += tempHour <= 0 ? string.Empty : tempHour <= 9 ? "0" + tempHour + LSCManager.GetLS(LSInfo.小时) : tempHour + LSCManager.GetLS(LSInfo.小时);
        timeString += tempMinute <= 0 ? string.Empty : tempMinute <= 9 ? "0" + tempMinute + LSCManager.GetLS(LSInfo.分钟) : tempMinute + LSCManager.GetLS(LSInfo.分钟);
        timeString += tempDay <= 0 ? tempSecond <= 9 ? "0" + tempSecond + LSCManager.GetLS(LSInfo.秒) : tempSecond.ToString() + LSCManager.GetLS(LSInfo.秒) : string.Empty;
        return timeString;
    }

    /// <summary>
    /// Colon form of the absolute gap to the local clock: "DD:HH:MM:SS", with the day field left
    /// out when zero. 3725 seconds gives "01:02:05", and 1 day 1 hour 1 minute 1 second gives
    /// "01:01:01:01".
    /// </summary>
    public static string GetTimeDistance(long targetTime)
    {
        long deltaTime = targetTime - GameTimeManager.instance.Local_MS;
        if (deltaTime < 0)
        {
            deltaTime = -deltaTime;
        }
        string timeString = string.Empty;
        long tempDelta = deltaTime;
        long tempDay = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEDAY;
        tempDelta -= tempDay * GameDefine.SYSTEM_TIMESTAMP_ONEDAY;
        long tempHour = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEHOUR;
        tempDelta -= tempHour * GameDefine.SYSTEM_TIMESTAMP_ONEHOUR;
        long tempMinute = tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        tempDelta -= tempMinute * GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        int tempSecond = (int)tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONESEC;

        timeString += tempDay <= 0 ? string.Empty : tempDay <= 9 ? "0" + tempDay + ":" : tempDay.ToString() + ":";
        timeString += tempHour <= 0 ? "00:" : tempHour <= 9 ? "0" + tempHour + ":" : tempHour + ":";
        timeString += tempMinute <= 0 ? "00:" : tempMinute <= 9 ? "0" + tempMinute + ":" : tempMinute + ":";
        timeString += tempSecond <= 9 ? "0" + tempSecond : tempSecond.ToString();
        return timeString;
    }

    /// <summary>
    /// Formats a duration as "HH:MM:SS" without a day field, so hours can go past 24. 27 hours 3
    /// minutes 9 seconds gives "27:03:09". tempMinute holds the millisecond remainder after whole
    /// hours, then the remainder after whole minutes.
    /// </summary>
    public static string TranslateDeltaTimeToString(long deltaTime)
    {
        long tempDelta = (long)deltaTime;

        string timeString = string.Empty;

        int tempHour = (int)(tempDelta / GameDefine.SYSTEM_TIMESTAMP_ONEHOUR);
        int tempMinute = (int)(tempDelta - tempHour * GameDefine.SYSTEM_TIMESTAMP_ONEHOUR);
        int tempMin = (int)tempMinute / GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        tempMinute -= tempMin * GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        int tempSecond = tempMinute / GameDefine.SYSTEM_TIMESTAMP_ONESEC;
        timeString += tempHour <= 0 ? "00:" : tempHour <= 9 ? "0" + tempHour + ":" : tempHour + ":";

        timeString += tempMin <= 0 ? "00:" : tempMin <= 9 ? "0" + tempMin + ":" : tempMin + ":";
        timeString += tempSecond <= 9 ? "0" + tempSecond : tempSecond.ToString();
        return timeString;
    }

    /// <summary>
    /// Same slot names as GetEquipmentTypeName but without the 0 case. An unknown type returns a
    /// debug text that includes the number.
    /// </summary>
    public static string TranslateEquipmentTypeToString(int inputEquipmentType)
    {
        switch (inputEquipmentType)
        {
            case GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON:
                return LSCManager.GetLS(LSInfo.武器);
            case GameDefine.EQUIPMENT_TYPE_RING:
                return LSCManager.GetLS(LSInfo.戒指);
            case GameDefine.EQUIPMENT_TYPE_NECKLACE:
                return LSCManager.GetLS(LSInfo.项链);
            case GameDefine.EQUIPMENT_TYPE_GLOVES:
                return LSCManager.GetLS(LSInfo.手套);
            case GameDefine.EQUIPMENT_TYPE_SECONDWEAPON:
                return LSCManager.GetLS(LSInfo.副手);
            case GameDefine.EQUIPMENT_TYPE_ARMOUR:
                return LSCManager.GetLS(LSInfo.护甲);
            case GameDefine.EQUIPMENT_TYPE_PANTS:
                return LSCManager.GetLS(LSInfo.裤子);
            case GameDefine.EQUIPMENT_TYPE_SHOES:
                return LSCManager.GetLS(LSInfo.鞋子);
            case GameDefine.EQUIPMENT_TYPE_HAT:
                return LSCManager.GetLS(LSInfo.帽子);
            case GameDefine.EQUIPMENT_TYPE_SHOULDER:
                return LSCManager.GetLS(LSInfo.肩甲);
            default:
                return "inputEquipmentType = " + inputEquipmentType;
        }
    }

    /// <summary>
    /// Slots 1 to 5 are the first localized group label plus the slot number, and slots 6 to 10 are
    /// the second label with the count restarted, so slot 8 shows label + "3". Other values return
    /// a debug text.
    /// </summary>
    public static string translateRetinueSlotNumToString(int inputRetinueSlotNum)
    {
        switch (inputRetinueSlotNum)
        {
            case 1:
                return LSCManager.GetLS(LSInfo.主力) + "1";
            case 2:
                return LSCManager.GetLS(LSInfo.主力) + "2";
            case 3:
                return LSCManager.GetLS(LSInfo.主力) + "3";
            case 4:
                return LSCManager.GetLS(LSInfo.主力) + "4";
            case 5:
                return LSCManager.GetLS(LSInfo.主力) + "5";
            case 6:
                return LSCManager.GetLS(LSInfo.辅助) + "1";
            case 7:
                return LSCManager.GetLS(LSInfo.辅助) + "2";
            case 8:
                return LSCManager.GetLS(LSInfo.辅助) + "3";
            case 9:
                return LSCManager.GetLS(LSInfo.辅助) + "4";
            case 10:
                return LSCManager.GetLS(LSInfo.辅助) + "5";
            default:
                return "inputRetinueSlotNum = " + inputRetinueSlotNum;
        }
    }

    /// <summary>
    /// Tool types 1 to 4 map to localized tool names. Any other type gives an empty string.
    /// </summary>
    public static string GetMysteryCaveToolItemName(int toolType)
    {
        string returnedString = string.Empty;
        switch (toolType)
        {
            case 1:
                returnedString = LSCManager.GetLS(LSInfo.万能钥匙);
                break;
            case 2:
                returnedString = LSCManager.GetLS(LSInfo.亡者提灯);
                break;
            case 3:
                returnedString = LSCManager.GetLS(LSInfo.远古地图);
                break;
            case 4:
                returnedString = LSCManager.GetLS(LSInfo.冒险之靴);
                break;
            default:
                break;
        }
        return returnedString;
    }

    /// <summary>
    /// The threshold grows by 5 per reborn and is capped at 100. Reborn count 0 gives 5 and 3 gives
    /// 20. A count of 19 or more reaches the cap, and with no player info the result is 10.
    /// </summary>
    public static int GetEquipmentRetinueLevelUpAlertThresold()
    {
        if (GameData.Instance.playerInfo != null)
        {
            // rebornTimes * 5 + 5 is computed before Mathf.Min, so the cap applies to the final
            // value.
            return Mathf.Min((GameData.Instance.playerInfo.rebornTimes * 5) + 5, 100);
        }

        return 10;
    }

    /// <summary>
    /// Sends the player to the screen tied to an achievement type. Ranges share targets: 21 to 31
    /// and 41 to 47 open the equipment list, 51 to 61 and 71 to 77 open the retinue list, and 80 to
    /// 90 return to level select. Several targets first pass CheckFunctionUnlocked with a fixed
    /// function ID, which shows the lock popup itself when the check fails. Types not listed show a
    /// not-implemented box that includes the type number.
    /// </summary>
    public static void HandleAchivementTypeJumpTo(int achievementType)
    {
        // Clearing the UI state stack after the fade leaves level select with no screens
        // underneath it to go back to.
        if (achievementType == 10)
        {
            UIMain.Instance.FadeToLevelSelectState();
            UIMain.Instance.ClearUIStateStack();
        }

        if (achievementType == 11)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox("主角达到XX级", "要不去关卡?");
        }
        else if (achievementType == 12)
        {
            if (CheckFunctionUnlocked(25))
            {
                UIMain.Instance.FadeToRebornPanel();
            }
        }
        else if (achievementType == 13)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox("战斗力达标系列成就", "没有前往目标");
        }
        else if (achievementType == 21)
        {
            UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
        }
        else if (achievementType >= 22 && achievementType <= 31)
        {
            UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
        }
        else if (achievementType >= 41 && achievementType <= 47)
        {
            UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
        }
        else if (achievementType == 51)
        {
            UIMain.Instance.FadeToUIState(UIState.RetinueListState);
        }
        else if (achievementType >= 52 && achievementType <= 61)
        {
            UIMain.Instance.FadeToUIState(UIState.RetinueListState);
        }
        else if (achievementType >= 71 && achievementType <= 77)
        {
            UIMain.Instance.FadeToUIState(UIState.RetinueListState);
        }
        else if (achievementType >= 80 && achievementType <= 90)
        {
            UIMain.Instance.FadeToLevelSelectState();
            UIMain.Instance.ClearUIStateStack();
        }
        else if (achievementType == 91)
        {
            UIMain.Instance.FadeToArenaPanel();
        }
        else if (achievementType == 93)
        {
            if (CheckFunctionUnlocked(8))
            {
                UIMain.Instance.FadeToUIState(UIState.DamageLadderState);
            }
        }
        else if (achievementType == 105)
        {
            if (CheckFunctionUnlocked(26))
            {
                UIMain.Instance.FadeToUIState(UIState.BlackMarketeerState);
            }
        }
        else if (achievementType == 106)
        {
            if (CheckFunctionUnlocked(27))
            {
                UIMain.Instance.FadeToUIState(UIState.EnchantingRockCaveExplorationState);
            }
        }
        else if (achievementType == 107 || achievementType == 116)
        {
            if (CheckFunctionUnlocked(43))
            {
                // The wish rank target waits for a server reply rather than changing UI state
                // directly. The wait panel is entered before the request is sent.
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendWishRank();
            }
        }
        else if (achievementType == 117 || achievementType == 118)
        {
            if (CheckFunctionUnlocked(42))
            {
                UIMain.Instance.FadeToUIState(UIState.WantedBossState);
            }
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.功能未实现), "请自行前往 type = " + achievementType);
        }
    }

    /// <summary>
    /// Builds one bullet line for a weapon's special effect in the caller's color, closed with
    /// "[-]" and two newlines. The percentage is specialEffectValue times (rarityColorID - 1), so
    /// the lowest rarity color always gives 0. A value of 2 at rarity color 5 gives 2 × 4 = 8,
    /// shown as "+8%". An unknown effect number is logged and a fixed placeholder is returned.
    /// </summary>
    public static string GetWeaponSpecailEffectChineseString(C_Weapon targetWeapon, string inputColorPrefix)
    {
        EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
        EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);

        if (equipmentConfig.specialEffectNo == 1)
        {
            // The percentage goes through TranslateFloatToGString, so results of 0 or less appear
            // as plain numbers and results under six digits are rounded to whole numbers by
            // "#,###".
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.生命) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 2)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 3)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.防御) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 4)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 5)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 6)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 7)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 8)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 9)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 10)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.金钱掉落) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 11)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.经验获取) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 12)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.稀有掉落) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (equipmentConfig.specialEffectNo == 13)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.探索进度) + " +" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else
        {
            UnityEngine.Debug.LogError("NotImplemented inputConfig.specialEffectNo = " + equipmentConfig.specialEffectNo);
            return "不明觉厉";
        }
    }

    /// <summary>
    /// Two-line version of the special effect text, with the label in a fixed highlight color on
    /// the first line and "+value%" in white on the second. It uses the same value formula as the
    /// other overload. For effect 13 it uses a different label key from that overload.
    /// </summary>
    public static string GetWeaponSpecailEffectChineseString(C_Weapon targetWeapon)
    {
        EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
        EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);

        if (equipmentConfig.specialEffectNo == 1)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 2)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 3)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 4)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 5)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 6)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 7)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 8)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 9)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 10)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.金钱掉落) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 11)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.经验获取) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 12)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.稀有掉落) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (equipmentConfig.specialEffectNo == 13)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.探索速度) + "\n[FFFFFF]+" + TranslateFloatToGString(equipmentConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else
        {
            UnityEngine.Debug.LogError("NotImplemented inputConfig.specialEffectNo = " + equipmentConfig.specialEffectNo);
            return "不明觉厉";
        }
    }

    /// <summary>
    /// Enchant slots 1 to 4 need ranks 2, 4, 7 and 11. Any other slot number gives 1.
    /// </summary>
    public static int GetRankNeededForTargetEnchantSlot(int inputNo)
    {
        if (inputNo == 1)
        {
            return 2;
        }
        else if (inputNo == 2)
        {
            return 4;
        }
        else if (inputNo == 3)
        {
            return 7;
        }
        else if (inputNo == 4)
        {
            return 11;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Returns sharedMaterial, so no per-renderer material copy is created. Any change to the
    /// returned material affects every renderer that uses it.
    /// </summary>
    public static Material GetMaterial(Renderer render)
    {
        return render.sharedMaterial;
    }

    /// <summary>
    /// The order of this list is the order in which GetLeftWeaponOfTargetWeaponType and
    /// GetRightWeaponOfTargetWeaponType step through slots. The list wraps around, so the first and
    /// last entries are neighbours.
    /// </summary>
    static List<int> weaponTypeList = new List<int>{ 
        GameDefine.EQUIPMENT_TYPE_SHOULDER,
        GameDefine.EQUIPMENT_TYPE_HAT,
        GameDefine.EQUIPMENT_TYPE_NECKLACE,
        GameDefine.EQUIPMENT_TYPE_GLOVES,        
        GameDefine.EQUIPMENT_TYPE_ARMOUR,
        GameDefine.EQUIPMENT_TYPE_RING,
        GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON,
        GameDefine.EQUIPMENT_TYPE_PANTS,
        GameDefine.EQUIPMENT_TYPE_SECONDWEAPON,
        GameDefine.EQUIPMENT_TYPE_SHOES };

    /// <summary>
    /// Steps backward through weaponTypeList from the given slot, wrapping at the start, and
    /// returns the first slot that has something equipped. Empty slots are skipped by recursing
    /// from each one. From HAT at index 1 it checks SHOULDER at index 0; from SHOULDER it moves to
    /// (0 - 1 + 10) % 10 = 9, which is SHOES. A type not in the list is logged and gives a new
    /// empty C_Weapon.
    /// </summary>
    public static C_Weapon GetLeftWeaponOfTargetWeaponType(int targetWeaponType)
    {
        if (weaponTypeList.Contains(targetWeaponType))
        {
            // Adding Count before the modulo keeps the index non-negative when stepping back from
            // index 0.
            int tempIndex = (weaponTypeList.IndexOf(targetWeaponType) - 1 + weaponTypeList.Count) % weaponTypeList.Count;
            int typeBeyondEquipped = weaponTypeList[tempIndex];

            C_Weapon tempEquippedWeapon = GameData.Instance.playerInfo.GetEquippedWeaponOfTargetType(typeBeyondEquipped);
            if (tempEquippedWeapon == null)
            {
                return GetLeftWeaponOfTargetWeaponType(typeBeyondEquipped);
            }
            return tempEquippedWeapon;
        }

        Debug.LogError("EpicFail targetWeaponType = " + targetWeaponType);
        return new C_Weapon();
    }

    /// <summary>
    /// The forward version of GetLeftWeaponOfTargetWeaponType: the index moves up by one and wraps
    /// from the last slot to index 0, and empty slots are skipped by recursion.
    /// </summary>
    public static C_Weapon GetRightWeaponOfTargetWeaponType(int targetWeaponType)
    {
        if (weaponTypeList.Contains(targetWeaponType))
        {
            int tempIndex = (weaponTypeList.IndexOf(targetWeaponType) + 1) % weaponTypeList.Count;
            int typeBeyondEquipped = weaponTypeList[tempIndex];

            C_Weapon tempEquippedWeapon = GameData.Instance.playerInfo.GetEquippedWeaponOfTargetType(typeBeyondEquipped);
            if (tempEquippedWeapon == null)
            {
                return GetRightWeaponOfTargetWeaponType(typeBeyondEquipped);
            }
            return tempEquippedWeapon;
        }

        Debug.LogError("EpicFail targetWeaponType = " + targetWeaponType);
        return new C_Weapon();
    }

    /// <summary>
    /// Collects the IDs of filled formation slots in formation order and returns the retinue just
    /// before the target, wrapping around. With three filled slots and the target at index 0, it
    /// returns the entry at index 2. A target that is not in the formation, or an ID that
    /// GetRetinue cannot resolve, gives the target itself.
    /// </summary>
    public static C_Retinue GetLeftRetinueOfTargetRetinue(C_Retinue targetRetinue)
    {
        List<int> retinueSlotList = new List<int>();
        string debugString = string.Empty;
        for (int i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; ++i)
        {
            // Slots with retinueID 0 or less count as empty and are left out, so stepping skips
            // gaps in the formation.
            if (GameData.Instance.playerInfo.retinueFormationList[i].retinueID > 0)
            {
                retinueSlotList.Add(GameData.Instance.playerInfo.retinueFormationList[i].retinueID);
                debugString += GameData.Instance.playerInfo.retinueFormationList[i].retinueID + ";";
            }
        }
        Debug.LogWarning("finalString = " + debugString);
        if (retinueSlotList.Contains(targetRetinue.ItemID))
        {
            int tempIndex = (retinueSlotList.IndexOf(targetRetinue.ItemID) - 1 + retinueSlotList.Count) % retinueSlotList.Count;

            int retinueID = retinueSlotList[tempIndex];
            C_Retinue tempEquippedRetinue = GameData.Instance.playerInfo.GetRetinue(retinueID);

            if (tempEquippedRetinue == null)
            {
                UnityEngine.Debug.LogError("NotExpected");
                return targetRetinue;
            }

            return tempEquippedRetinue;
        }
        return targetRetinue;
    }

    /// <summary>
    /// Mirror of GetLeftRetinueOfTargetRetinue that steps forward with wrap-around. With three
    /// filled slots and the target at index 2, it returns index 0.
    /// </summary>
    public static C_Retinue GetRightRetinueOfTargetRetinue(C_Retinue targetRetinue)
    {
        List<int> retinueSlotList = new List<int>();
        string debugString = string.Empty;
        for (int i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; ++i)
        {
            if (GameData.Instance.playerInfo.retinueFormationList[i].retinueID > 0)
            {
                retinueSlotList.Add(GameData.Instance.playerInfo.retinueFormationList[i].retinueID);
                debugString += GameData.Instance.playerInfo.retinueFormationList[i].retinueID + ";";
            }
        }

        if (retinueSlotList.Contains(targetRetinue.ItemID))
        {
            int tempIndex = (retinueSlotList.IndexOf(targetRetinue.ItemID) + 1) % retinueSlotList.Count;

            int retinueID = retinueSlotList[tempIndex];
            C_Retinue tempEquippedRetinue = GameData.Instance.playerInfo.GetRetinue(retinueID);

            if (tempEquippedRetinue == null)
            {
                UnityEngine.Debug.LogError("NotExpected");
                return targetRetinue;
            }

            return tempEquippedRetinue;
        }

        return targetRetinue;
    }

    /// <summary>
    /// An aptitude of 240 or more returns true; the limit is inclusive.
    /// </summary>
    public static bool TargetAptitudeValueNeedsAnimation(float inputAptitudeValue)
    {
        if (inputAptitudeValue >= 240f)
            return true;
        else
        {
            return false;
        }
    }

    /// <summary>
    /// An aptitude of 160 or more returns true; the limit is inclusive.
    /// </summary>
    public static bool TargetAptitudeValueCanUseTransferSoulFunction(float inputAptitudeValue)
    {
        if (inputAptitudeValue >= 160f)
            return true;
        else
        {
            return false;
        }
    }

    /// <summary>
    /// The player may challenge again once the local clock is strictly past the last failure time
    /// plus the current wait. With no failures today the wait is zero.
    /// </summary>
    public static bool CanChallengeDMode()
    {
        return GameTimeManager.instance.Local_MS > GameData.Instance.playerInfo.hardStageLastChallengeFailTime + GetRecentDModeFailTimesNeedWaitTime();
    }

    /// <summary>
    /// The wait depends on today's failure count. One failure gives 30 seconds, and n failures with
    /// n above 1 give (n - 1) × 10 minutes, so 3 failures mean 20 minutes.
    /// </summary>
    public static long GetRecentDModeFailTimesNeedWaitTime()
    {
        long waitTimeInMs = 0;
        if (GameData.Instance.playerInfo.hardStageFailTimesToday == 1)
        {
            waitTimeInMs = 30 * GameDefine.SYSTEM_TIMESTAMP_ONESEC;
        }
        else if (GameData.Instance.playerInfo.hardStageFailTimesToday > 1)
        {
            waitTimeInMs = (GameData.Instance.playerInfo.hardStageFailTimesToday - 1) * 10 * GameDefine.SYSTEM_TIMESTAMP_ONEMIN;
        }

        return waitTimeInMs;
    }

    /// <summary>
    /// The cost is 10 for each started 10-minute block of remaining wait. 25 minutes left gives 25
    /// / 10 = 2, and (2 + 1) × 10 = 30. 5 minutes left gives 10.
    /// </summary>
    public static long GetDModeForceClearCost()
    {
        long waitTime = GameData.Instance.playerInfo.hardStageLastChallengeFailTime + GetRecentDModeFailTimesNeedWaitTime() - GameTimeManager.instance.Local_MS ;

        long quotient = waitTime / GameDefine.SYSTEM_TIMESTAMP_ONE_10MINS;

        return (quotient + 1) * 10;
    }

    /// <summary>
    /// Tints the object's UISprite with the end color that AptitudeStringConfigManager gives for
    /// the rarity. Objects without a UISprite are left unchanged.
    /// </summary>
    public static void SetShinningEffectColor(GameObject targetShiningGO, int inputRarityID)
    {
        UISprite backGroundSprite = targetShiningGO.GetComponent<UISprite>();
        if (backGroundSprite != null)
        {
            AptitudeStringConfigManager.AptitudeStringConfig inputAptitudeStringConfig = AptitudeStringConfigManager.GetTargetAptitudeStringConfigByTargetRarityID(inputRarityID);
            backGroundSprite.color = inputAptitudeStringConfig.endColor;
        }
    }

    /// <summary>
    /// The retinue's aptitude is the sum of its hp, dps and hps multipliers, which then picks the
    /// mark sprite.
    /// </summary>
    public static void SetApptitudeMarkSprite(UISprite targetApptitudeMark, RetinueConfigManger.RetinueConfig inputConfig)
    {
        SetApptitudeMarkSprite(targetApptitudeMark, inputConfig.hpMultiplier + inputConfig.dpsMultiplier + inputConfig.hpsMultiplier);
    }

    /// <summary>
    /// The equipment's aptitude is the sum of its seven stat fields, which then picks the mark
    /// sprite.
    /// </summary>
    public static void SetApptitudeMarkSprite(UISprite targetApptitudeMark, EquipmentConfigManger.EquipmentConfig inputConfig)
    {
        SetApptitudeMarkSprite(targetApptitudeMark, inputConfig.HP + inputConfig.damage + inputConfig.damageReduction
           + inputConfig.criticalRate + inputConfig.criticalDamage + inputConfig.parryRate + inputConfig.parryDamage);
    }

    /// <summary>
    /// Activates the mark and names its sprite "ApptitudeMark_" plus the targetRarityID of the
    /// aptitude band. The aptitude is truncated to int before lookup, so 239.9 is looked up as 239.
    /// A null sprite is ignored.
    /// </summary>
    public static void SetApptitudeMarkSprite(UISprite targetApptitudeMark, float targetApptitude)
    {
        if (targetApptitudeMark != null)
        {
            targetApptitudeMark.gameObject.SetActive(true);
            AptitudeStringConfigManager.AptitudeStringConfig inputAptitudeStringConfig = AptitudeStringConfigManager.GetAptitudeStringConfig((int)targetApptitude);
            targetApptitudeMark.spriteName = "ApptitudeMark_" + inputAptitudeStringConfig.targetRarityID;
        }
    }

    /// <summary>
    /// Finds every difficulty that can drop an item and returns them as text for normal mode and D
    /// mode. Both output lists are created first, so they are empty, not null, when the item type
    /// is not 1 or 2. An item is searched both as itself, at drop level 3, and as its crack item,
    /// at drop level 1.
    /// </summary>
    public static void FindOutAllDifficultyCanDropTarget(int targetItemID, out List<string> normalDropStringList, out List<string> dModeDropStringList)
    {
        normalDropStringList = new List<string>();
        dModeDropStringList = new List<string>();

        List<DropDifficultyStruct> normalList = new List<DropDifficultyStruct>();
        List<DropDifficultyStruct> dModeList = new List<DropDifficultyStruct>();

        ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetItemID);

        List<C_Item> tempList = new List<C_Item>();
        if (itemConfig.itemType == 1)
        {
            // The C_Item entries are built from "type:id:count" strings. The count of 3 here and 1
            // on the crack entry is what later marks each match as drop level 3 or drop level 1.
            tempList.Add(new C_Item("1:" + itemConfig.ID + ":" + "3"));
            EquipmentConfigManger.EquipmentConfig crackConfig = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(itemConfig.ID);
            tempList.Add(new C_Item("6:" + crackConfig.ID + ":" + "1"));
            UnityEngine.Debug.LogWarning("try to find 1:" + itemConfig.ID + " 6:" + crackConfig.ID);

        }
        else if (itemConfig.itemType == 2)
        {
            tempList.Add(new C_Item("2:" + itemConfig.ID + ":" + "3"));
            RetinueConfigManger.RetinueConfig crackConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemConfig.ID);
            tempList.Add(new C_Item("7:" + crackConfig.ID + ":" + "1"));
            UnityEngine.Debug.LogWarning("try to find 2:" + itemConfig.ID + " 7:" + crackConfig.ID);
        }
        else
        {
            return;
        }

        foreach (var difficulty in DifficultyConfigManager.difficultyConfigDic)
        {
            bool foundNormal, foundDMode;
            foundNormal = false;
            foundDMode = false;

            // Only the last list in dropGroupIDListList is searched for normal mode, so drops in
            // earlier groups are not reported.
            List<C_Item> tempNormalList = difficulty.Value.dropGroupIDListList[difficulty.Value.dropGroupIDListList.Count - 1];

            for (int i = 0; i < tempNormalList.Count; ++i)
            {
                for (int j = 0; j < tempList.Count; ++j)
                {
                    if (tempNormalList[i].type == tempList[j].type && tempNormalList[i].ItemID == tempList[j].ItemID)
                    {
                        // Each match is recorded separately, so an item listed several times, or
                        // matching both as itself and as its crack, gives several entries for the
                        // same difficulty.
                        normalList.Add(new DropDifficultyStruct(difficulty.Key, (tempList[j].Num == 3 ? 3 : 1)));
                    }
                }
            }

            for (int i = 0; i < difficulty.Value.dropItemList_DMode.Count; ++i)
            {
                for (int j = 0; j < tempList.Count; ++j)
                {
                    if (difficulty.Value.dropItemList_DMode[i].type == tempList[j].type
                        && difficulty.Value.dropItemList_DMode[i].ItemID == tempList[j].ItemID)
                    {
                        dModeList.Add(new DropDifficultyStruct(difficulty.Key, (tempList[j].Num == 3 ? 3 : 1)));
                    }
                }
            }
        }

        string debugString = string.Empty;
        debugString += "Normal ";
        for (int i = 0; i < normalList.Count; ++i)
        {
            debugString += normalList[i].ToString() + " ";
        }
        debugString += "\nDMode ";
        for (int i = 0; i < dModeList.Count; ++i)
        {
            debugString += dModeList[i].ToString() + " ";
        }
        Debug.LogWarning("finalString = " + debugString);

        // Each recorded match is turned into a stage text. A match that no stage can reach still
        // adds "NotFound" to the output list.
        debugString = string.Empty;
        debugString += "Normal ";
        for (int i = 0; i < normalList.Count; ++i)
        {
            normalDropStringList.Add(FindOutTargetNormalDifficultyStringFromCentainDifficulty(normalList[i]));
            debugString += FindOutTargetNormalDifficultyStringFromCentainDifficulty(normalList[i]) + " ";
        }
        debugString += "\nDMode ";
        for (int i = 0; i < dModeList.Count; ++i)
        {
            dModeDropStringList.Add(FindOutTargetDModeDifficultyStringFromCentainDifficulty(dModeList[i]));
            debugString += FindOutTargetDModeDifficultyStringFromCentainDifficulty(dModeList[i]) + " ";
        }

        Debug.LogWarning("finalString = " + debugString);
    }

    /// <summary>
    /// Searches every stage rank and big stage pair whose difficultyBase plus big stage difficulty
    /// equals the target. Within that big stage it returns the first small stage whose
    /// relatedDropGroupID is 8, as "rankKey:smallStageID:dropLevel". When several pairs match,
    /// dictionary enumeration order decides which one wins.
    /// </summary>
    private static string FindOutTargetNormalDifficultyStringFromCentainDifficulty(DropDifficultyStruct inputDifficultyStruct)
    {
        foreach (var stageRank in StageRankConfigManager.stageRankConfigDic)
        {
            foreach (var bigStage in StageConfigManager.bigStageConfigDic)
            {
                if (stageRank.Value.difficultyBase + bigStage.Value.difficulty == inputDifficultyStruct.difficulty)
                {
                    for (int i = 0; i < bigStage.Value.containingSmallStageList.Count; ++i)
                    {
                        StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(bigStage.Value.containingSmallStageList[i]);

                        if (smallStageConfig.relatedDropGroupID == 8)
                        {
                            return stageRank.Key + ":" + smallStageConfig.ID + ":" + inputDifficultyStruct.dropLevel;
                        }
                    }
                }
            }
        }

        return "NotFound";
    }

    /// <summary>
    /// The D-mode version uses difficultyBase_DMode and skips the big stage with key 1. It returns
    /// the first matching pair as "rankKey:bigStageKey:dropLevel", without looking at small stages.
    /// </summary>
    private static string FindOutTargetDModeDifficultyStringFromCentainDifficulty(DropDifficultyStruct inputDifficultyStruct)
    {
        foreach (var stageRank in StageRankConfigManager.stageRankConfigDic)
        {
            foreach (var bigStage in StageConfigManager.bigStageConfigDic)
            {
                if (bigStage.Key == 1)
                    continue;
                if (stageRank.Value.difficultyBase_DMode + bigStage.Value.difficulty == inputDifficultyStruct.difficulty)
                {
                    return stageRank.Key + ":" + bigStage.Key + ":" + inputDifficultyStruct.dropLevel;
                }
            }
        }
        return "NotFound";
    }

    /// <summary>
    /// Returns true when the string contains at least one character outside U+2E80 to U+9FFF. Any
    /// ASCII letter, digit or emoji outside that range makes it true, while an empty string or a
    /// string made only of characters in that range gives false.
    /// </summary>
    public static bool ContainsUsualEmoji(string targetString)
    {
        string pattern = @"[^\u2E80-\u9FFF]+";
        Regex reg = new Regex(pattern);
        return reg.Match(targetString).Success;
    }

    /// <summary>
    /// Adds up the enabled entries of godHoodInfoList, starting at index 1 so entry 0 is left out.
    /// It scales each sum by 0.1 and adds the retinue's base multiplier. Components are x = HP, y =
    /// ATK and z = recover. Enabled entries with HP totalling 50 give x = 5 + hpMultiplier.
    /// </summary>
    public static Vector3 GetRetinueTotalAptitudeForPeak(C_Retinue retinue)
    {
        RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(retinue.ItemID);
        Vector3 retinueTotalAptitude = new Vector3();
        for (int i = 1; i < retinue.godHoodsInfo.godHoodInfoList.Count; ++i)
        {
            if (retinue.godHoodsInfo.godHoodInfoList[i].enabled)
            {
                retinueTotalAptitude.y += retinue.godHoodsInfo.godHoodInfoList[i].ATK;
                retinueTotalAptitude.z += retinue.godHoodsInfo.godHoodInfoList[i].recover;
                retinueTotalAptitude.x += retinue.godHoodsInfo.godHoodInfoList[i].HP;
            }
        }

        float scaleValue = 0.1f;
        retinueTotalAptitude.y = retinueTotalAptitude.y * scaleValue + retinueConfig.dpsMultiplier;
        retinueTotalAptitude.z = retinueTotalAptitude.z * scaleValue + retinueConfig.hpsMultiplier;
        retinueTotalAptitude.x = retinueTotalAptitude.x * scaleValue + retinueConfig.hpMultiplier;

        return retinueTotalAptitude;
    }

    /// <summary>
    /// Multiplies start size, speed and rotation of every particle system under the object,
    /// inactive ones included, and also its local scale. Each call multiplies the current values,
    /// so calling twice with 2 scales by 4.
    /// </summary>
    public static void ScaleParticleSystem(GameObject gameObj, float scale)
    {
        ParticleSystem[] psArray = gameObj.GetComponentsInChildren<ParticleSystem>(true);
        foreach (ParticleSystem ps in psArray)
        {
            ps.startSize *= scale;
            ps.startSpeed *= scale;
            ps.startRotation *= scale;
        }

        gameObj.transform.localScale *= scale;
    }

    /// <summary>
    /// Makes sure an awake-level label exists, then shows it only when the level is above 0. With
    /// no label it clones the template under the template's parent at the same local position. The
    /// label is returned so the caller can keep it and avoid cloning a new one next time. Both
    /// arguments null gives null.
    /// </summary>
    public static UILabel SetAwakeLevelLabel(UILabel targetAwakeLevelLabel, UILabel createFromIfAwakeLevelLabelIsNull, int inputAwakeLevel)
    {
        if (targetAwakeLevelLabel == null && createFromIfAwakeLevelLabelIsNull == null)
        {
            return null;
        }

        if (targetAwakeLevelLabel == null)
        {
            GameObject newGO = NGUITools.AddChild(createFromIfAwakeLevelLabelIsNull.transform.parent.gameObject, createFromIfAwakeLevelLabelIsNull.gameObject);
            newGO.name = "awakeLevelLabel";
            Vector3 originPos = createFromIfAwakeLevelLabelIsNull.transform.localPosition;
            newGO.transform.localPosition = originPos;
            targetAwakeLevelLabel = newGO.GetComponent<UILabel>();
        }

        if (targetAwakeLevelLabel != null)
        {
            // The text is set even when the label is hidden, so it is already correct when a later
            // call shows it.
            targetAwakeLevelLabel.gameObject.SetActive(inputAwakeLevel > 0);
            targetAwakeLevelLabel.text = LSCManager.GetLS(LSInfo.觉) + inputAwakeLevel;
            return targetAwakeLevelLabel;
        }
        return null;
    }

    /// <summary>
    /// Alternates the awake label and the plus-value label on a 6-second cycle of the local clock.
    /// From 0 to 2 s only the awake label shows, then it fades out over 1 s. From 3 to 5 s only the
    /// plus label shows, then it fades back. At 2500 ms the alphas are 0.5 and 0.5; at 5250 ms the
    /// awake alpha is 0.25 and the plus alpha 0.75. When the awake label is inactive, the plus
    /// label is simply kept fully visible.
    /// </summary>
    public static void UpdateAwakeLevelLabelAndPlusValue(UILabel awakeLevelLabel, UILabel rarityPlusNumLabel)
    {
        if (!awakeLevelLabel.gameObject.activeSelf)
        {
            rarityPlusNumLabel.alpha = 1;
            return;
        }

        if (!rarityPlusNumLabel.gameObject.activeSelf || rarityPlusNumLabel.text == string.Empty)
        {
            awakeLevelLabel.alpha = 1;
        }

        if (awakeLevelLabel != null)
        {
            long theTime = GameTimeManager.instance.Local_MS % 6000;
            if (theTime < 2000)
            {
                awakeLevelLabel.alpha = 1;
                rarityPlusNumLabel.alpha = 0;
            }
            else if (theTime > 3000 && theTime < 5000)
            {
                awakeLevelLabel.alpha = 0;
                rarityPlusNumLabel.alpha = 1;
            }
            else if (theTime > 5000)
            {
                float alphaValue = (float)(theTime - 5000) / 1000f;
                awakeLevelLabel.alpha = alphaValue;
                rarityPlusNumLabel.alpha = 1 - alphaValue;

            }
            else
            {
                float alphaValue = (float)(theTime - 2000) / 1000f;
                awakeLevelLabel.alpha = 1 - alphaValue;
                rarityPlusNumLabel.alpha = alphaValue;
            }
        }
    }

    /// <summary>
    /// Sprite version of SetAwakeLevelLabel. A clone is placed at the template's position with y
    /// mirrored, so a template at y = 20 gives a clone at y = -20. Level 10 uses "AwakeLevel_Max"
    /// and other levels use "AwakeLevel_" plus the level. The sprite is visible only for levels
    /// above 0.
    /// </summary>
    public static UISprite SetAwakeSprite(UISprite targetAwakeSprite, UISprite createFromIfAwakeSpriteIsNull, int inputAwakeLevel)
    {
        if (targetAwakeSprite == null && createFromIfAwakeSpriteIsNull == null)
        {
            return null;
        }

        if (targetAwakeSprite == null)
        {
            GameObject newGO = NGUITools.AddChild(createFromIfAwakeSpriteIsNull.transform.parent.gameObject, createFromIfAwakeSpriteIsNull.gameObject);
            newGO.name = "awakeSprite";
            Vector3 originPos = createFromIfAwakeSpriteIsNull.transform.localPosition;
            newGO.transform.localPosition = new UnityEngine.Vector3(originPos.x, -originPos.y, originPos.z);
            targetAwakeSprite = newGO.GetComponent<UISprite>();
        }

        if (targetAwakeSprite != null)
        {
            targetAwakeSprite.gameObject.SetActive(inputAwakeLevel > 0);
            if (inputAwakeLevel == 10)
                targetAwakeSprite.spriteName = "AwakeLevel_Max";
            else
                targetAwakeSprite.spriteName = "AwakeLevel_" + inputAwakeLevel;
            return targetAwakeSprite;
        }
        return null;
    }

    /// <summary>
    /// Same 6-second alternation as UpdateAwakeLevelLabelAndPlusValue, but it fades the awake
    /// sprite against the plus-value label.
    /// </summary>
    public static void UpdateAwakeLevelMarkAndPlusValue(UISprite awakelevelSprite, UILabel rarityPlusNumLabel)
    {
        if (!awakelevelSprite.gameObject.activeSelf)
        {
            rarityPlusNumLabel.alpha = 1;
            return;
        }

        if (!rarityPlusNumLabel.gameObject.activeSelf || rarityPlusNumLabel.text == string.Empty)
        {
            awakelevelSprite.alpha = 1;
        }

        if (awakelevelSprite != null)
        {

            long theTime = GameTimeManager.instance.Local_MS % 6000;
            if (theTime < 2000)
            {
                awakelevelSprite.alpha = 1;
                rarityPlusNumLabel.alpha = 0;
            }
            else if (theTime > 3000 && theTime < 5000)
            {
                awakelevelSprite.alpha = 0;
                rarityPlusNumLabel.alpha = 1;
            }
            else if (theTime > 5000)
            {
                float alphaValue = (float)(theTime - 5000) / 1000f;
                awakelevelSprite.alpha = alphaValue;
                rarityPlusNumLabel.alpha = 1 - alphaValue;

            }
            else
            {
                float alphaValue = (float)(theTime - 2000) / 1000f;
                awakelevelSprite.alpha = 1 - alphaValue;
                rarityPlusNumLabel.alpha = alphaValue;
            }
        }
    }


    /// <summary>
    /// An empty or null string falls back to the double through BigDecimal's implicit conversion.
    /// Otherwise the string is parsed, so a stored string value takes priority over the double.
    /// </summary>
    public static BigDecimal ConstructBigDecimal(string inputString, double inputDouble)
    {
        if (string.IsNullOrEmpty(inputString))
        {
            return inputDouble;
        }

        return ConstructBigDecimal(inputString);
    }

    public static BigDecimal ConstructBigDecimal(string inputString)
    {
        string[] strArray = inputString.Split('E');
        try
        {
            double doubleNum = Convert.ToDouble(strArray[0]);
            BigDecimal midRes = doubleNum;

            int digitNum = 0;
            if (strArray.Length > 1)
            {
                digitNum = Convert.ToInt32(strArray[1]);
            }

            BigDecimal res = midRes * new BigDecimal(1, digitNum);

            return res;
        }
        catch
        {
        }
        return new BigDecimal();
    }

    /// <summary>
    /// Returns the value as plain digits.
    /// </summary>
    public static string GetUpperClassChineseNumString(int inputValue)
    {
        return inputValue.ToString();

    }

    /// <summary>
    /// Grades 1 to 10 map to localized grade names. Any other grade gives "not found".
    /// </summary>
    public static string GetPeakGradeName(int grade)
    {
        string retString = "not found";
        switch (grade)
        {
            case 1:
                retString = LSCManager.GetLS(LSInfo.稚嫩灵木);
                break;
            case 2:
                retString = LSCManager.GetLS(LSInfo.坚毅磐石);
                break;
            case 3:
                retString = LSCManager.GetLS(LSInfo.力战黑铁);
                break;
            case 4:
                retString = LSCManager.GetLS(LSInfo.英勇青铜);
                break;
            case 5:
                retString = LSCManager.GetLS(LSInfo.不屈白银);
                break;
            case 6:
                retString = LSCManager.GetLS(LSInfo.辉煌黄金);
                break;
            case 7:
                retString = LSCManager.GetLS(LSInfo.尊贵蓝玉);
                break;
            case 8:
                retString = LSCManager.GetLS(LSInfo.王族紫晶);
                break;
            case 9:
                retString = LSCManager.GetLS(LSInfo.至尊血钻);
                break;
            case 10:
                retString = LSCManager.GetLS(LSInfo.不败帝王);
                break;
        }
        return retString;
    }

    /// <summary>
    /// Attribute types 1 to 8 map to localized names. Other values give a fixed unknown-attribute
    /// text.
    /// </summary>
    public static string GetPeak8AttributesName(int type)
    {
        switch (type)
        {
            case 1:
                return LSCManager.GetLS(LSInfo.贯穿);
            case 2:
                return LSCManager.GetLS(LSInfo.防护);
            case 3:
                return LSCManager.GetLS(LSInfo.命中);
            case 4:
                return LSCManager.GetLS(LSInfo.闪避);
            case 5:
                return LSCManager.GetLS(LSInfo.直击);
            case 6:
                return LSCManager.GetLS(LSInfo.坚韧);
            case 7:
                return LSCManager.GetLS(LSInfo.神威);
            case 8:
                return LSCManager.GetLS(LSInfo.速度);
            default:
                return "未知属性";
        }
    }

    /// <summary>
    /// -1 gives the full range "1-6", 0 gives "1", and any other n gives "1-(n+1)", so 3 gives
    /// "1-4".
    /// </summary>
    public static string TranslateRelicStarRangeNumToString(int inputStarNum)
    {
        if (inputStarNum == -1)
        {
            return "1-6";
        }
        else if (inputStarNum == 0)
        {
            return "1";
        }
        else
        {
            return string.Format("1-{0}", inputStarNum + 1);
        }
    }

    // 装备部位, 与GameDefine.EQUIPMENT_TYPE_*相同(见GetEquipmentTypeName)
    public enum EquipmentType
    {
        /// <summary>
        /// Casting a member to int gives the GameDefine value that GetEquipmentTypeName and
        /// TranslateEquipmentTypeToString compare against.
        /// </summary>
        Weapon = GameDefine.EQUIPMENT_TYPE_FIRSTWEAPON,
        Ring = GameDefine.EQUIPMENT_TYPE_RING,
        Necklace = GameDefine.EQUIPMENT_TYPE_NECKLACE,
        Glove = GameDefine.EQUIPMENT_TYPE_GLOVES,
        SubHand = GameDefine.EQUIPMENT_TYPE_SECONDWEAPON,
        Breastplate = GameDefine.EQUIPMENT_TYPE_ARMOUR,
        Pant = GameDefine.EQUIPMENT_TYPE_PANTS,
        Foot = GameDefine.EQUIPMENT_TYPE_SHOES,
        Hat = GameDefine.EQUIPMENT_TYPE_HAT,
        Shoulder = GameDefine.EQUIPMENT_TYPE_SHOULDER,
    }

    // 巅峰8属性的第一个与最后一个(见GetPeak8AttributesName的1到8)
    public enum Peak8Attributes
    {
        Power = 1,
        Luck = 8,
    }

    /// <summary>
    /// Pairs a difficulty value with a drop level: 3 when the item itself drops and 1 for its crack
    /// item. FindOutAllDifficultyCanDropTarget fills these in, and the two stage-search methods
    /// read them.
    /// </summary>
    public class DropDifficultyStruct
    {
        public int difficulty;
        public int dropLevel;
        public DropDifficultyStruct(int inputDifficulty, int inputDropLevel)
        {
            difficulty = inputDifficulty; dropLevel = inputDropLevel;
        }

        /// <summary>
        /// Gives "difficulty:dropLevel", as written into the drop search debug logs.
        /// </summary>
        public override string ToString()
        {
            return difficulty + ":" + dropLevel;
        }
    }
}
