/*
 * Groups a retinue's god-hood slots and sums the stats of the enabled ones.
 */
using System.Collections.Generic;


public class C_GodHoodsInfo {

	public int retinueID;
	public List<C_GodHoodInfo> godHoodInfoList;

	public C_GodHoodsInfo() {

		godHoodInfoList = new List<C_GodHoodInfo>();
	}

    /// <summary>
    /// Returns a new C_GodHoodInfo with only HP, ATK and recover summed; other fields stay default.
    /// Index 0 is skipped even when enabled: slots [0 enabled HP 5, 1 enabled HP 3, 2 disabled HP
    /// 4] give HP 3.
    /// </summary>
    public C_GodHoodInfo GetActivatedGodHoodInfoSum() {
        C_GodHoodInfo godHoodInfoSum = new C_GodHoodInfo();
        for (int i = 0; i < godHoodInfoList.Count; i++) {
            if (i != 0 && godHoodInfoList[i].enabled) {
                godHoodInfoSum.HP += godHoodInfoList[i].HP;
                godHoodInfoSum.ATK += godHoodInfoList[i].ATK;
                godHoodInfoSum.recover += godHoodInfoList[i].recover;
            }
        }
        return godHoodInfoSum;
    }
}
