using System.Collections.Generic;

// An item (or any other reward: equipment, retinue, crack...) as the screens show it; ClientClass builds
// it from the item messages. The constructor that reads the item table stands beside ItemConfigManager.
public partial class C_Item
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
		// The string needs at least three parts. Fewer parts throw IndexOutOfRangeException, and
		// non-integer parts throw FormatException.
		string[] parts = typeIdNum.Split(':');
		type = int.Parse(parts[0]);
		ItemID = int.Parse(parts[1]);
		// The count is parsed as an int, so "7:1001:1.5" fails to parse even though Num is a
		// double.
		Num = int.Parse(parts[2]);
	}
}

public class C_Items
{
	public List<C_Item> Items = new List<C_Item>();
}
