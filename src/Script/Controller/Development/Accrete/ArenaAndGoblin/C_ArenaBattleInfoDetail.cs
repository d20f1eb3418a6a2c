/*
 * Records one arena round for both sides. It holds HP totals, formations, active, buff and
 * death-triggered skills, per-second retinue damage, master damage, and which retinues died at
 * each of three damage stages. Every list is created empty, and ToString walks them with no null
 * checks. It prints every section header, even for empty lists, in the order the fields are
 * grouped.
 */
using System.Collections.Generic;

public class C_ArenaBattleInfoDetail
{
	public int round;
	public BigDecimal myHP;
	public BigDecimal enemyHP;

	public List<C_RetinueFormation> myRetinueFormationList = new List<C_RetinueFormation>();
	public List<C_RetinueFormation> enemyRetinueFormationList = new List<C_RetinueFormation>();

	public List<C_ArenaBattleSkillDetail> myActiveSkill = new List<C_ArenaBattleSkillDetail>();
	public List<C_ArenaBattleSkillDetail> enemyActiveSkill = new List<C_ArenaBattleSkillDetail>();

	public List<int> myFirstDeadRetinueList = new List<int>();
	public List<int> enemyFirstDeadRetinueList = new List<int>();

	public List<C_ArenaBattleSkillDetail> myBuffSkillList = new List<C_ArenaBattleSkillDetail>();
	public List<C_ArenaBattleSkillDetail> enemyBuffSkillList = new List<C_ArenaBattleSkillDetail>();

	public List<C_ArenaSecondDamageInfo> secondDamageList = new List<C_ArenaSecondDamageInfo>();

	public List<int> mySecondDamageDeadRetinueList = new List<int>();
	public List<int> enemySecondDmageDeadRetinueList = new List<int>();

	public BigDecimal myMasterDamage;
	public BigDecimal enemyMasterDamage;

	public List<C_ArenaBattleSkillDetail> myDeadSkillList = new List<C_ArenaBattleSkillDetail>();
	public List<C_ArenaBattleSkillDetail> enemyDeadSkillList = new List<C_ArenaBattleSkillDetail>();

	public List<int> myThirdDamageDeadRetinueList = new List<int>();
	public List<int> enemyThirdDmageDeadRetinueList = new List<int>();
	public override string ToString()
	{
		// Builds the text by repeated concatenation, starting with a line that carries the round
		// and both HP values.
		string returnStr = "round = " + round + " myHP = " + myHP + " enemyHP = " + enemyHP + "\n";
		
		returnStr += "myFormation: ";
		for (int i = 0; i < myRetinueFormationList.Count; i++) 
		{
			// Each formation slot prints its formationID and retinueID on its own line.
			returnStr += "\nfomarionID = " + myRetinueFormationList[i].formationID + " retinueID = " + myRetinueFormationList[i].retinueID;
		}

		returnStr += "\n enemyFormation:";
		for (int i = 0; i < enemyRetinueFormationList.Count;i++) 
		{
			returnStr += "\nfomarionID = " + enemyRetinueFormationList[i].formationID + " retinueID = " + enemyRetinueFormationList[i].retinueID;
		}

		returnStr += "\n\n myActiveSkill(myFirstSkill)";
		for (int i = 0; i < myActiveSkill.Count; i++) 
		{
			// Active skills use C_ArenaBattleSkillDetail.ToString, one skill per line.
			returnStr += "\n" + myActiveSkill[i].ToString();
		}

		returnStr += "\n\n enemyActiveSkill(enemyFirstSkill)";
		for (int i = 0; i < enemyActiveSkill.Count; i++)
		{
			returnStr += "\n" + enemyActiveSkill[i].ToString();
		}

		returnStr += "\n myFirstDeadRetinueList\n -----DEAD----";
		for (int i = 0; i < myFirstDeadRetinueList.Count; i++) 
		{
			// Dead retinue IDs follow the DEAD marker separated by spaces; for example, 3 and 5
			// print as "3 5 ".
			returnStr += myFirstDeadRetinueList[i] + " ";
		}

		returnStr += "\n enemyFirstDeadRetinueList\n -----DEAD----";
		for (int i = 0; i < enemyFirstDeadRetinueList.Count; i++)
		{
			returnStr += enemyFirstDeadRetinueList[i] + " ";
		}

		returnStr += "\n myBuffSkill";
		for (int i = 0; i < myBuffSkillList.Count; i++) 
		{
			// Buff, second-damage and death-skill entries are appended with no separator, so
			// consecutive entries run together on one line.
			returnStr += myBuffSkillList[i].ToString();
		}
		
		returnStr += "\n enemyBuffSkill";
		for (int i = 0; i < enemyBuffSkillList.Count; i++)
		{
			returnStr += enemyBuffSkillList[i].ToString();
		}

		returnStr += "\n secondDamageList";
		for (int i = 0; i < secondDamageList.Count; i++) 
		{
			returnStr += secondDamageList[i].ToString();
		}
		
		returnStr += "\n mySecondDamageDeadRetinueList\n ----DEAD----";
		for (int i = 0; i < mySecondDamageDeadRetinueList.Count; i++)
		{
			returnStr += mySecondDamageDeadRetinueList[i] + " ";
		}

		returnStr += "\n enemySecondDmageDeadRetinueList\n ----DEAD----";
		for (int i = 0; i < enemySecondDmageDeadRetinueList.Count; i++)
		{
			returnStr += enemySecondDmageDeadRetinueList[i] + " ";
		}

		// Master damage is printed after the second-damage stage and before the death-triggered
		// skills, matching the field order.
		returnStr += "\n myMasterDamage = " + myMasterDamage + " enemyMasterDamage = " + enemyMasterDamage;

		returnStr += "\n myDeadSkillList\n -----DEAD----";
		for (int i = 0; i < myDeadSkillList.Count; i++) 
		{
			returnStr += myDeadSkillList[i].ToString();	
		}

		returnStr += "\n enemyDeadSkillList\n -----DEAD----";
		for (int i = 0; i < enemyDeadSkillList.Count; i++)
		{
			returnStr += enemyDeadSkillList[i].ToString();	
		}

		returnStr += "\n myThirdDamageDeadRetinueList\n ----DEAD----";
		for (int i = 0; i < myThirdDamageDeadRetinueList.Count; i++)
		{
			returnStr += myThirdDamageDeadRetinueList[i] + " ";
		}

		returnStr += "\n enemyThirdDmageDeadRetinueList\n ----DEAD----";
		for (int i = 0; i < enemyThirdDmageDeadRetinueList.Count; i++)
		{
			returnStr += enemyThirdDmageDeadRetinueList[i] + " ";
		}
		return returnStr;
	}
}
