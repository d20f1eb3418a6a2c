/*
 * One rule's level, status and talent ids; the constructor starts both id lists empty.
 */
using System.Collections.Generic;

public class C_SingleRuleInfo  {
	public int rule;
	public int level;
	public int status;
	public List<int> talentIdList;
	public List<int> ownedTalentedIdList;

	public C_SingleRuleInfo() {
		talentIdList = new List<int>();
		ownedTalentedIdList = new List<int>();
	}
}
