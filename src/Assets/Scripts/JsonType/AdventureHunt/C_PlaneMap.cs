/*
 * One plane map as a list of lands, which starts empty.
 */
using System.Collections.Generic;

public class C_PlaneMap {
    public List<C_Land> landList = new List<C_Land>();
}
