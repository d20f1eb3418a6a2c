/*
 * Map sync reply: discovered cells, a union increase count, old and current player and guild
 * counts, and guild gold.
 */
using System.Collections.Generic;

public class C_PVESynchronizeMapResponse {
    public int result;
    public List<C_DiscoveredInfo> discoveredInfoList = new List<C_DiscoveredInfo>();
    public int unionIncreaseNum;
    public int oldPlayerNum;
    public int curPlayerNum;
    public int oldGuildNum;
    public int curGuildNum;
    public int guildGoldNum;
}
