/*
 * One skill use in an arena round: caster position, skill, type, the hits it dealt, and extra
 * state. ToString prints the header, then each hit on an indented line, then the remaining fields.
 */
using System.Collections.Generic;

public class C_ArenaBattleSkillDetail
{
	public int myPosition;
	public int skillID;
	public int type;
	public List<C_ArenaBattleDamage> damageList = new List<C_ArenaBattleDamage>();
	public bool isDisabled;
	public int enemyskillID;
	public double value;
	public override string ToString()
	{
		string returnStr = "myPosition = " + myPosition + " skillID = " + skillID + " type = " + type;

		returnStr += "     DamageList:";
		for (int i = 0; i < damageList.Count; i++)
		{
			returnStr += "\n        " + damageList[i].ToString();
		}

		// There is no space before isDisabled, so it runs straight on from the last hit or from
		// the DamageList label.
		returnStr += "isDisabled = " + isDisabled + " enemySkillID = " + enemyskillID + " value = " + value;
		return returnStr;
	}

}
