/*
 * A treasure cave as a list of treasure libraries, which starts empty.
 */
using System.Collections.Generic;

public class C_PlaneTreasureCaveInfo {
    public List<C_PlaneTreasureLibInfo> planeTreasureLibInfoList = new List<C_PlaneTreasureLibInfo>();
}
