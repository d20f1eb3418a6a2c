// The part of C_Item that reads the item table (ItemConfigManager, beside this file).
public partial class C_Item
{
	// An item of the item table; its type comes from the config, as S2C_Build_Item takes it for a message without one.
	public C_Item(int itemID, double num)
	{
		ItemID = itemID;
		Num = num;
		ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(itemID);
		type = config.ID != -1 ? config.itemType : -1;
	}
}
