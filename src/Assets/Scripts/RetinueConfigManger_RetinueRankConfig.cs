public partial class RetinueConfigManger : ProtoBase
{
	/// <summary>
	/// Rank data keyed by rankID, with four rune slots copied from fixed columns.
	/// </summary>
	public class RetinueRankConfig
	{
		public int rankID;
		public int rarityColorID;
		public string suffix;
		public double attributeMultiplier;
		public int[] runeSlots;
		public int needPlayerRebornTimes;
		
		public RetinueRankConfig(m.EntourageRankConfig s)
		{
			rankID = s.RankID;
			rarityColorID = s.RarityColorID;
			suffix = s.suffix;
			attributeMultiplier = s.AttributeMultiplier;
			runeSlots = new int[4];
			runeSlots[0]=s.RuneSlot1;
			runeSlots[1]=s.RuneSlot2;
			runeSlots[2]=s.RuneSlot3;
			runeSlots[3]=s.RuneSlot4;
			needPlayerRebornTimes = s.NeedPlayerRebornTimes;
		}
		
		/// <summary>
		/// Leaves suffix and runeSlots null and numbers at zero; GetRetinueRankConfig returns this
		/// for unknown IDs, so runeSlots on such a result cannot be indexed.
		/// </summary>
		public RetinueRankConfig()
		{
		}
	}
}
