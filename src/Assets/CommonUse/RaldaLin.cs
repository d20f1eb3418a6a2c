/*
 * Builds check values for end-of-battle data. Each hash overload folds a battle record into one
 * long, multiplying the running value by 31 between groups of fields. The matching hashToString
 * then turns that long's decimal text into a 32-character MD5 hex string. The two RSHash overloads
 * reduce a long or a string to a long before it is added in.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;

public class RaldaLin : MonoBehaviour {

	/// <summary>
	/// Hashes the Encoding.Default bytes of s with MD5 and writes each byte as two uppercase hex
	/// digits, high nibble first, so a successful result has 32 characters. Any exception yields an
	/// empty string instead.
	/// </summary>
	public static string calculateMD5(string s)
	{
		char[] hexCharArray = "0123456789ABCDEF".ToCharArray();
		try
		{
			MD5 digest = MD5.Create();
			byte[] md5bytes = digest.ComputeHash(System.Text.Encoding.Default.GetBytes(s));
			int length = md5bytes.Length;
			char[] hexChars = new char[length * 2];
			int k = 0;
			for (int i = 0; i < length; i++)
			{
				byte b = md5bytes[i];
				hexChars[k++] = hexCharArray[(b >> 4) & 0xf]; // '&' operator have other priority compare to '+'
				hexChars[k++] = hexCharArray[b & 0xf];
			}
			return new string(hexChars);
		}
		catch (Exception)
		{
			return "";
		}
	}

    public static string hashToString(C_BattleDetailInfo info)
    {
        long code = hash(info);
        // The long is hashed through its decimal text, so a hash of 40 becomes the MD5 of "40".
        string md5String = calculateMD5(code.ToString());
        return md5String;
    }

    public static long hash(C_BattleDetailInfo inputInfo)
    {
        //31是质数，用来尽量产生唯一的Hashcode
        long value = inputInfo.battleResult;
        // With version 0, the battle fields come first: battleResult 1, clickTimes 2, enemyID 3
        // and enemyLevel 4 give 31*1+2+3+4 = 40 here. The next line multiplies that by 31 again
        // before adding the string sums and the level fields.
        value = 31L * value + inputInfo.clickTimes + inputInfo.enemyID + inputInfo.enemyLevel;
        value = 31L * value + RSHash(inputInfo.macAddress) + RSHash(inputInfo.battleBeginTime) + RSHash(inputInfo.battleEndTime)
            + inputInfo.personInfo.lv + inputInfo.personInfo.reborns;
        // Higher versions fold in more fields, so the value depends on the version the record
        // carries, and version 2 includes both blocks. The two variances are floored to whole
        // numbers before they are added.
        if(inputInfo.version >= 1)
        {
            value += (long)Math.Floor(inputInfo.clickPosDistanceVariance) + (long)Math.Floor(inputInfo.clickIntervalVariance) + inputInfo.version;
        }
        if(inputInfo.version >= 2)
        {
            value = 31L * value + RSHash(inputInfo.personInfo.HP.ToString()) + RSHash(inputInfo.personInfo.clickDamage.ToString())
                + RSHash(inputInfo.personInfo.reduceDamage.ToString()) + RSHash(inputInfo.personInfo.secondDamage.ToString()) + RSHash(inputInfo.personInfo.recoverHP.ToString())
                + RSHash(inputInfo.personInfo.criX.ToString()) + RSHash(inputInfo.personInfo.criDamage.ToString())
                +RSHash(inputInfo.personInfo.blockX.ToString()) + RSHash(inputInfo.personInfo.blockDamage.ToString());

            value += inputInfo.autoClickTimes +  inputInfo.totalExtraClickTimes;
        }
        return value;
    }

    public static string hashToString(lanmetia.EndBattleSkillRequestProto inputProto)
    {
        long code = hash(inputProto);
        string md5String = calculateMD5(code.ToString());
        return md5String;
    }

    public static long hash(lanmetia.EndBattleSkillRequestProto inputProto)
    {
        // Entries within each list are only added together, so their order does not change the
        // result; the 31 multipliers separate the header, skillDetail and skillInfo groups.
        long value = RSHash((long)inputProto.version);
        value = 31L * value + RSHash(inputProto.battleStartTime) + RSHash(inputProto.battleEndTime) + RSHash((long)inputProto.battleType);
        value = 31L * value;
        for(int i = 0; i < inputProto.skillDetail.Count; i++)
        {
            value += RSHash((long)inputProto.skillDetail[i].skillId) + RSHash(inputProto.skillDetail[i].useTime) + inputProto.skillDetail[i].skillRank;
        }
        value = 31L * value;
        for(int i = 0; i < inputProto.skillInfo.detail.Count; i++)
        {
            value += inputProto.skillInfo.detail[i].retinueId + inputProto.skillInfo.detail[i].skillId;
            value += inputProto.skillInfo.detail[i].chargeTimes + inputProto.skillInfo.detail[i].calculationTime + inputProto.skillInfo.detail[i].accumulatedTime;
        }
        value += inputProto.skillInfo.calculationTime;
        return value;
    }

    public static long RSHash(long element)
    {
        // Folds the high 32 bits into the low 32 and keeps the high half. For example, 4294967301
        // (high 1, low 5) gives 4294967300.
        long value = element ^ (element >> 32);
        return value;
    }
    public static long RSHash(string str)
    {
        if (str == null)
        {
            return 0;
        }
        // A null string counts as 0; otherwise the UTF-16 code units are summed, so "ab" gives 97
        // + 98 = 195.
        long value = 0;
        for(int i = 0; i < str.Length; i++)
        {
            value += (int)str[i];
        }
        return value;
    }
}
