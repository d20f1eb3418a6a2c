/*
 * Collects name parts from the name table into four lists, then joins random picks into a display
 * name that stays within eight characters unless the first two parts already exceed that.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

/// <summary>
/// 名字
/// </summary>
public class NameConfigManager : ProtoBase
{


    public static List<string> Title = new List<string>();

    public static List<string> MaleName = new List<string>();

    public static List<string> FemaleName = new List<string>();

    public static List<string> FirstName = new List<string>();

    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.NameConfig> configs =
            LoadPoto<m.NameConfig>("NameConfig");

        for (int i = 0; i < configs.Count; i++)
        {
            m.NameConfig item = configs[i];

            // Empty cells are skipped, so each list keeps only filled cells and the four lists can
            // differ in length.
            if (item.Title != string.Empty)
            {
                Title.Add(item.Title);
            }
            if (item.MaleName != string.Empty)
            {
                MaleName.Add(item.MaleName);
            }
            if (item.FemaleName != string.Empty)
            {
                FemaleName.Add(item.FemaleName);
            }
            if (item.FirstName != string.Empty)
            {
                FirstName.Add(item.FirstName);
            }
        }
    }

    /// <summary>
    /// The Title part comes first, then the gender name. If those two reach 8 characters they are
    /// returned alone. Otherwise a FirstName part differing from the gender name is added only if
    /// the total stays within 8: with parts of 3 and 2 characters, a 4-character part gives 9 and
    /// two parts, while a 3-character part gives exactly 8 and all three.
    /// </summary>
    public static string GetMasterName(bool isMale)
    {

        string childName = string.Empty;
        if (isMale)
            childName = GetNamePart(MaleName);
        else
            childName = GetNamePart(FemaleName);

        string fatherName = GetNamePart(Title);
        if (childName.Length + fatherName.Length >= 8)
            return fatherName + childName;

        string firstName = string.Empty;
        do { firstName = GetNamePart(FirstName); } while (firstName == childName);
        if (childName.Length + fatherName.Length + firstName.Length > 8)
            return fatherName + childName;

        return fatherName + childName + firstName;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so any index from 0 to Count-1 can
    /// come up; the list must be non-empty.
    /// </summary>
    private static string GetNamePart(List<string> list)
    {
        return list[Random.Range(0, list.Count)];
    }

}
