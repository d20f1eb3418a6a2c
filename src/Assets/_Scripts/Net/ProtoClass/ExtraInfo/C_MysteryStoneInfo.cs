/// <summary>
/// Data for one mystery stone, with a default constructor, a copy constructor and a readable
/// ToString.
/// </summary>
public class C_MysteryStoneInfo
{
	public C_MysteryStoneInfo()
	{
		// Both IDs default to -1 and level and num to 0; stoneRarity keeps the int default of 0.
		this.id = -1;
		this.stoneID = -1;
		this.level = 0;
		this.isInLay = false;
		this.num = 0;
	}

	/// <summary>
	/// Copies five fields but not stoneRarity, which stays 0. A null argument throws.
	/// </summary>
	public C_MysteryStoneInfo(C_MysteryStoneInfo mysteryStone)
	{
		this.id = mysteryStone.id;
		this.stoneID = mysteryStone.stoneID;
		this.level = mysteryStone.level;
		this.isInLay = mysteryStone.isInLay;
		this.num = mysteryStone.num;
	}

	public override string ToString()
	{
		return string.Format(string.Concat(new string[]
		{
			"id = ",
			this.id.ToString(),
			" stoneID = ",
			this.stoneID.ToString(),
			" level = ",
			this.level.ToString(),
			" isinLay = ",
			this.isInLay.ToString(),
			" num = ",
			this.num.ToString()
		}), new object[0]);
	}

	public int id;

	public int stoneID;

	public int level;

	public bool isInLay;

	public int num;

	public int stoneRarity;
}
