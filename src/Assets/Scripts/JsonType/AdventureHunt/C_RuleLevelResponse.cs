/*
 * Reply for one rule's level change: rule, manner, level and status, plus two talent id lists that
 * the constructor starts empty.
 */
using System.Collections.Generic;

public class C_RuleLevelResponse {
	public int result;
	public int rule;
	public int manner;
	public int level;
	public int status;
	public List<int> talentIdList;
	public List<int> ownedTalentedIdList;

	public C_RuleLevelResponse() {
		talentIdList = new List<int>();
		ownedTalentedIdList = new List<int>();
	}
}
