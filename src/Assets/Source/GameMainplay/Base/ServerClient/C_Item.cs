using System.Collections.Generic;

// An item (or any other reward: equipment, retinue, crack...) as the screens show it; ClientClass builds
// it from the item messages.
public class C_Item
{
	public enum ItemType
	{
		CRACK = 2,
		RETINUE = 7,
	}

	public int ItemID;
	public double Num;
	public int type;

	public C_Item()
	{
	}

	// An item written as the config tables write one: "type:ID:num".
	public C_Item(string typeIdNum)
	{
		string[] parts = typeIdNum.Split(':');
		type = int.Parse(parts[0]);
		ItemID = int.Parse(parts[1]);
		Num = double.Parse(parts[2]);
	}

	// An item of the item table; its type comes from the config, as S2C_Build_Item takes it for a message without one.
	public C_Item(int itemID, double num)
	{
		ItemID = itemID;
		Num = num;
		ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(itemID);
		type = config.ID != -1 ? config.itemType : -1;
	}
}

public class C_Items
{
	public List<C_Item> Items = new List<C_Item>();
}
