/*
 * A plane mission's needed items and committed items, with each list starting empty.
 */
using System.Collections.Generic;

public class C_PlaneMission {
    public List<C_Item> needStuffList = new List<C_Item>();
    public List<C_Item> commitStuffList = new List<C_Item>();
}
