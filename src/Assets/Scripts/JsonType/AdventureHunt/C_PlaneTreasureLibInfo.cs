/*
 * A treasure library as a list of treasures, which starts empty.
 */
using System.Collections.Generic;

public class C_PlaneTreasureLibInfo {
    public List<C_PlaneTreasureInfo> planeTreasureInfoList = new List<C_PlaneTreasureInfo>();
}
