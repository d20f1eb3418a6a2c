/*
 * Refresh result for the wanted boss list; the constructor starts wantedList empty, not null.
 */
using System.Collections.Generic;

public class C_RefreshWanted {
    public int result;
    /// <summary>
    /// 是否自动刷新
    /// </summary>
    public bool isAuto;
    /// <summary>
    /// 三个boss
    /// </summary>
    public List<C_WantedBoss> wantedList;

    public C_RefreshWanted()
    {
        wantedList = new List<C_WantedBoss>();
    }
}
