/*
 * Result of a one-key item operation, with item and relic changes given as integer pairs.
 */
using System.Collections.Generic;

public class C_OneKeyItemsChange {
	public int result;
	public List<C_IntPair> itemIDPairList;
	public List<C_IntPair> relicItemPairList;
}
