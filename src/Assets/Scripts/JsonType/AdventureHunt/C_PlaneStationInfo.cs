/*
 * Station totals, allApptitude and ownProfit, with an id list that starts empty.
 */
using System.Collections.Generic;

public class C_PlaneStationInfo {
    public int allApptitude;
    public int ownProfit;
    public List<int> idList = new List<int>();
}
