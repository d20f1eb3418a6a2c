/*
 * Carries a list of discovered ids, which starts empty.
 */
using System.Collections.Generic;

public class C_PlaneDiscoverProto {
    public List<int> discoveredIdList = new List<int>();
}
