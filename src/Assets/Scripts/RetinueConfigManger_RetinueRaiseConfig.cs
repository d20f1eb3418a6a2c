public partial class RetinueConfigManger : ProtoBase
{
	/// <summary>
	/// Growth-stage data keyed by raiseID; the empty constructor leaves every field at zero and is
	/// what GetRetinueRaiseConfig returns for unknown IDs.
	/// </summary>
	public class RetinueRaiseConfig
	{
		public int raiseID;
		public int crackNumNeeded;
		public int raiseStoneNum;
		public double attributeMultiplier;
		public int needPlayerRebornTimes;

		public RetinueRaiseConfig(m.EntourageRaiseConfig s)
		{
			raiseID = s.RaiseID;
			crackNumNeeded = s.CrackNumNeeded;
			raiseStoneNum = s.RaiseStoneNum;
			attributeMultiplier = s.AttributeMultiplier;
			needPlayerRebornTimes = s.NeedPlayerRebornTimes;
		}
		
		public RetinueRaiseConfig()
		{
		}
	}
}
