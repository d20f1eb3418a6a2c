using System.Collections.Generic;

public class C_RelicChange  {
	public int type;
	public List<C_Relic> relicList;//Only new relic or upgraded relic

	public C_RelicChange() {
		relicList = new List<C_Relic>();
	}
}
