/*
 * All rule info: a realmLevel value and per-rule entries, with the list started empty by the
 * constructor.
 */
using System.Collections.Generic;

public class C_RulesInfo  {
	//此處realmLevel非境界，而是七大玩法總合等級 用來檢查玩法等級
	public int realmLevel;
	public List<C_SingleRuleInfo> singleRuleInfoList;

	public C_RulesInfo() {
		singleRuleInfoList = new List<C_SingleRuleInfo>();
	}
}
