public partial class RetinueConfigManger : ProtoBase
{
	/// <summary>
	/// Keyed by level divided by 100; a blank instance from a failed lookup costs zero books.
	/// </summary>
	public class RetinueExpConfig 
	{
		public int expID;
		public double expBase;
		public int expBookCost;
		
		public RetinueExpConfig(m.EntourageExpConfig s)
		{
			expID = s.ExpID;
			expBase = s.ExpBase;
			expBookCost = s.ExpBookCost;
		}
		
		public RetinueExpConfig()
		{
		}
	}
}
