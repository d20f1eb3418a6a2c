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
}

public class C_Items
{
	public List<C_Item> Items = new List<C_Item>();
}
