/*
 * Relic palace state: reset and exchange counters plus a statue list that the constructor starts
 * empty.
 */
using System.Collections.Generic;

public class C_RelicPalaceInfo  {
	//Reset targetItem times
	public int resetTimes;
	public int beliefExhchangeTimes;
	public int diamondExchangeTimes;

	public List<C_RelicStatue> relicStatueList;

	public C_RelicPalaceInfo() {
		relicStatueList = new List<C_RelicStatue>();
	}
}
