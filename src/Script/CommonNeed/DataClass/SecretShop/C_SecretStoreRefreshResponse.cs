/*
 * Result code, store ID and its new item list after a refresh.
 */
using System.Collections.Generic;

public class C_SecretStoreRefreshResponse
{
	public int result;
	public int storeID;
	public List<C_SecretStoreItem> secretStoreItemList;
}
