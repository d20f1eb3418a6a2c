public partial class RetinueConfigManger : ProtoBase
{
	/// <summary>
	/// One set bonus: a partner retinue ID plus an attribute boost stored as a percentage increase.
	/// </summary>
	public class RetinueSetInfo
	{
		public int targetRetinueID;
		/// <summary>
		/// Empty until PostProcess fills it from the partner's prefix and name, so display methods
		/// called earlier show only the color markup.
		/// </summary>
		private string targetRetinueName;
		public bool isTriggered;

		public BonusBattleInfo bonusBattleInfo;
		
		public RetinueSetInfo(int inputTargetRetinueID, int targetAttributeType, int targetAttributeValue)
		{
			targetRetinueID = inputTargetRetinueID;
			bonusBattleInfo = new BonusBattleInfo();
			bonusBattleInfo.AddAttributePercentageUP(targetAttributeType,targetAttributeValue);
		}
		
		public RetinueSetInfo()
		{
		}
		
		/// <summary>
		/// Looks the partner up by ID, so the full config dictionary must be loaded; an unknown
		/// partner logs an error and gives an empty name. Also resets isTriggered to false.
		/// </summary>
		public void PostProcess()
		{
			RetinueConfig cfg = GetRetinueConfig(targetRetinueID);
			targetRetinueName = cfg.prefix + cfg.name;
			isTriggered = false;
		}
		
		public override string ToString ()
		{
			string str = string.Empty;
			
			if (isTriggered)
			{
				str = "[00FF00]" + targetRetinueName + "\n";
			}
			else
			{
				str = "[808080]" + targetRetinueName + "\n";
			}
			
			return str;
		}
		
		/// <summary>
		/// Green with a highlighted name and colored bonus text when triggered, gray text with the
		/// gray bonus variant otherwise.
		/// </summary>
		public string ToStringWithPercentage()
		{
			string str = string.Empty;
			
			if (isTriggered)
			{
				str = "[00FF00]·  " + LSCManager.GetLS(LSInfo.与) + "[-] [ffd995]" + targetRetinueName + "[-] [00FF00]" + LSCManager.GetLS(LSInfo.同时上阵) +   "[-]" + bonusBattleInfo.GetPercentageUpChineseString();
			}
			else
			{
				str = "[808080]·  " + LSCManager.GetLS(LSInfo.与) +" " + targetRetinueName + " " + LSCManager.GetLS(LSInfo.同时上阵) + bonusBattleInfo.GetPercentageUpGrayChineseString() + "[-]";
			}
			
			return str;
		}
	}
}
